using System;
using System.Xml.Serialization;
using System.Collections.Generic;
using System.Text;
using System.Threading;
using NUnit.Framework;
using System.IO;

namespace Pridedor.Liger.Utils
{
    /// <summary>
    /// アプリケーションの設定値を管理する。
    /// アプリケーションの設定値の管理をおこなう。※単体での動作はさせずConfigFileManagerと連携して動作
    /// </summary>
    public class ConfigManager
    {
        private static ConfigManager instance = new ConfigManager();
        Dictionary<string, ConfigModule> config = new Dictionary<string, ConfigModule>();
        ReaderWriterLock rwLock = new ReaderWriterLock();

        private ConfigManager() { }

        public static ConfigManager Instance { get { return instance; } }

        public ConfigModule this[string key]
        {
            get
            {
                ConfigModule module;
                if (config.ContainsKey(key))
                {
                    try
                    {
                        rwLock.AcquireReaderLock(500);
                        module = config[key];
                    }
                    finally
                    {
                        rwLock.ReleaseReaderLock();
                    }
                }
                else
                {
                    try
                    {
                        rwLock.AcquireWriterLock(500);
                        config[key] = new ConfigModule();
                        module = config[key];
                    }
                    finally
                    {
                        rwLock.ReleaseWriterLock();
                    }
                }
                return module;
            }
        }

        /// <summary>
        /// プロパティをクリアする
        /// </summary>
        public void Clear()
        {
            try
            {
                rwLock.AcquireWriterLock(500);
                config = new Dictionary<string, ConfigModule>();
            }
            finally
            {
                rwLock.ReleaseWriterLock();
            }
        }

        public void SaveToFile(string fileName)
        {
            try
            {
                rwLock.AcquireWriterLock(-1);

                using (FileStream stream = File.Open(fileName, FileMode.Create))
                {
                    SerializableDictionary<string, SerializableDictionary<string, string>> list = new SerializableDictionary<string,SerializableDictionary<string,string>>();
                    foreach (string key in config.Keys)
                    {
                        list[key] = config[key].CloneSerializableDictionary;
                    }

                    XmlSerializer serializer = new XmlSerializer(list.GetType());

                    serializer.Serialize(stream, list);
                    stream.Close();
                }

            }
            catch (Exception e)
            {

                throw new ArgumentException("ファイル保存失敗",e);
            }
            finally
            {
                rwLock.ReleaseWriterLock();
            }

        }

        public void LoadFromFile(string fileName)
        {
            try
            {
                rwLock.AcquireWriterLock(-1);

                using (FileStream stream = File.Open(fileName, FileMode.Open))
                {
                    SerializableDictionary<string, SerializableDictionary<string, string>> list = new SerializableDictionary<string, SerializableDictionary<string, string>>();

                    XmlSerializer serializer = new XmlSerializer(list.GetType());

                    list = serializer.Deserialize(stream) as SerializableDictionary<string, SerializableDictionary<string, string>>;

                    foreach (string key in list.Keys)
                    {
                        config[key] = new ConfigModule();
                        config[key].AddRange(list[key], true);
                    }
                }

            }
            catch (Exception e)
            {

                throw new ArgumentException("ファイル読込失敗",e);
            }
            finally
            {
                rwLock.ReleaseWriterLock();
            }

        }


        public override string ToString()
        {
            StringBuilder buff = new StringBuilder();
            buff.Append(base.ToString());

            foreach (string configKey in config.Keys)
            {
                buff.AppendFormat("||[{0}]{1}", configKey, config[configKey]);
            }

            return buff.ToString();
        }
    }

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
            System.Console.WriteLine("DATASA0=" + module["DATASA0"]);
            System.Console.WriteLine("DATASA2=" + module["DATASA2"]);
            System.Console.WriteLine("DATASA4=" + module["DATASA4"]); 

            //コンソールに接続先一覧を表示する
            System.Console.WriteLine(ConfigManager.Instance);

            //モジュール単位での保存
            ConfigManager.Instance[dataModule2].SaveToFile(dataModule2FileName);

            ConfigManager.Instance[dataModule2]["4DATASA"] = "4DAT444";
            ConfigManager.Instance[dataModule2]["5DATASA"] = "5DATASA";

            ConfigManager.Instance[dataModule2].LoadFromFile(dataModule2FileName);
            ConfigManager.Instance[dataModule3].LoadFromFile(dataModule2FileName);
            //コンソールに接続先一覧を表示する
            System.Console.WriteLine(ConfigManager.Instance);

            //設定ファイルに登録
            ConfigManager.Instance.SaveToFile(dataManagerFileName);

            ConfigManager.Instance[dataModule2]["4DATASA"] = "4DAT444";
            ConfigManager.Instance[dataModule2]["5DATASA"] = "5DATASA";

            ConfigManager.Instance.LoadFromFile(dataManagerFileName);
            //コンソールに接続先一覧を表示する
            System.Console.WriteLine(ConfigManager.Instance);




        }
    }
}
