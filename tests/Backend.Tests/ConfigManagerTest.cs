/*
 * Exercises the ConfigManager singleton through nested indexers of module and key. One module is
 * saved to its own file and reloaded, and a third module is loaded from that same file. Then the
 * whole manager is saved and reloaded. Results go to the console, so the test fails only if a call
 * throws.
 */
using System;
using System.Xml.Serialization;
using System.Collections.Generic;
using System.Text;
using System.Threading;
using NUnit.Framework;
using System.IO;

namespace Pridedor.Liger.Utils
{
    [TestFixture]
    public class ConfigManagerTest
    {
        string dataManagerFileName = @"c:\temp\DataManager.xml";

        string dataModule1 = @"DATASAMPLE1";

        string dataModule2 = @"SAMPLEDATA2";
        string dataModule3 = @"SAMPLEDATA3";
        string dataModule2FileName = @"c:\temp\DataModule2.xml";

        [Test]
        public void ConfigTest()
        {
            //個別設定
            ConfigManager.Instance[dataModule1]["DATASA1"] = "DATASA1";
            ConfigManager.Instance[dataModule1]["DATASA2"] = "DATASA2";
            ConfigManager.Instance[dataModule1]["DATASA3"] = "DATASA3";
            ConfigManager.Instance[dataModule1]["DATASA4"] = "DATASA4";

            //複数同時設定
            ConfigManager.Instance[dataModule2]["1DATASA"] = "1DATASA";
            ConfigManager.Instance[dataModule2]["2DATASA"] = "2DATASA";
            ConfigManager.Instance[dataModule2]["3DATASA"] = "3DATASA";
            ConfigManager.Instance[dataModule2]["4DATASA"] = "4DATASA";

            //設定値の取得
            ConfigModule module = ConfigManager.Instance[dataModule1];
            module["DATASA4"] = "444444";
            // DATASA0 was never set, so this line shows how a module answers an unknown key.
            System.Console.WriteLine("DATASA0=" + module["DATASA0"]);
            System.Console.WriteLine("DATASA2=" + module["DATASA2"]);
            System.Console.WriteLine("DATASA4=" + module["DATASA4"]); 

            //コンソールに接続先一覧を表示する
            System.Console.WriteLine(ConfigManager.Instance);

            //モジュール単位での保存
            ConfigManager.Instance[dataModule2].SaveToFile(dataModule2FileName);

            // These edits come after the save, so the reload that follows shows whether
            // LoadFromFile replaces them with the saved values.
            ConfigManager.Instance[dataModule2]["4DATASA"] = "4DAT444";
            ConfigManager.Instance[dataModule2]["5DATASA"] = "5DATASA";

            ConfigManager.Instance[dataModule2].LoadFromFile(dataModule2FileName);
            // dataModule3 is first touched here and filled from the file saved for module 2.
            ConfigManager.Instance[dataModule3].LoadFromFile(dataModule2FileName);
            //コンソールに接続先一覧を表示する
            System.Console.WriteLine(ConfigManager.Instance);

            //設定ファイルに登録
            ConfigManager.Instance.SaveToFile(dataManagerFileName);

            // The same edits are repeated before the whole manager is reloaded from
            // DataManager.xml.
            ConfigManager.Instance[dataModule2]["4DATASA"] = "4DAT444";
            ConfigManager.Instance[dataModule2]["5DATASA"] = "5DATASA";

            ConfigManager.Instance.LoadFromFile(dataManagerFileName);
            //コンソールに接続先一覧を表示する
            System.Console.WriteLine(ConfigManager.Instance);




        }
    }
}
