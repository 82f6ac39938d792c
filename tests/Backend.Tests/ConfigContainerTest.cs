/*
 * Loads LigerD.setting.xml, relative to the working directory, into the ConfigContainer singleton
 * and prints every key and value of its CloneDictionary. The test fails only if loading or reading
 * throws.
 */
using System;
using System.Xml.Serialization;
using System.Collections.Generic;
using System.IO;
using System.Configuration;
using System.Threading;
using NUnit.Framework;
using log4net;

namespace Pridedor.Liger.Utils
{
    [TestFixture]
    public class ConfigContainerTest
    {
        private readonly string fileName = @"LigerD.setting.xml";

        [Test]
        public void LoadFromFileTest()
        {
            ConfigContainer.Instance.LoadFromFile(fileName);
            Dictionary<string, string> dic = ConfigContainer.Instance.CloneDictionary;
            foreach (string s in dic.Keys)
            {
                System.Console.WriteLine("[" + s + "]" + dic[s]);
            }
        }

    }
}
