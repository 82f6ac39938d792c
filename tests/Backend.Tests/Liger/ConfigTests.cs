/*
 * Exercises the two configuration singletons: ConfigContainer, a flat string map that can be
 * merged, filled from a settings object or loaded from an XML file, and ConfigManager, which hands
 * out named ConfigModule maps and saves or loads all of them through one file. Both are shared
 * instances, so each test clears them in finally to keep its keys out of other tests. Every load
 * from a file is done while another stream holds that file open for reading.
 */
using System;
using System.Collections.Generic;
using System.Configuration;
using System.IO;
using NUnit.Framework;
using Pridedor.Liger.Utils;

namespace Backend.Tests.Liger
{
    [TestFixture]
    public class ConfigTests
    {
        /// <summary>
        /// Declares one string setting and one int setting, so the test can show that
        /// LoadFromProperties takes only the string one.
        /// </summary>
        class TestSettings : ApplicationSettingsBase
        {
            [ApplicationScopedSetting, DefaultSettingValue("from-settings")]
            public string LigerTestServer { get { return (string)this["LigerTestServer"]; } }

            [ApplicationScopedSetting, DefaultSettingValue("8")]
            public int LigerTestCount { get { return (int)this["LigerTestCount"]; } }
        }

        [Test]
        public void ConfigContainerStoresMergesAndLoads()
        {
            ConfigContainer config = ConfigContainer.Instance;
            string file = Path.Combine(Path.GetTempPath(), "liger-bad-" + Guid.NewGuid().ToString("N") + ".xml");
            try
            {
                config["LigerTestA"] = "0";
                config["LigerTestA"] = "1";
                Assert.AreEqual("1", config["LigerTestA"]);
                Assert.IsNull(config["LigerTestNone"]);

                Dictionary<string, string> more = new Dictionary<string, string>();
                more["LigerTestA"] = "2";
                more["LigerTestB"] = "2";
                // With false, keys already present keep their values: LigerTestA stays 1 while the
                // new LigerTestB is added. Passing true then overwrites LigerTestA with 2.
                config.AddConfig(more, false);
                Assert.AreEqual("1", config["LigerTestA"]);
                Assert.AreEqual("2", config["LigerTestB"]);
                config.AddConfig(more, true);
                Assert.AreEqual("2", config["LigerTestA"]);

                // Only string settings are taken, with their current values.
                TestSettings settings = new TestSettings();
                settings["LigerTestServer"] = "from-instance";
                config.LoadFromProperties(settings, true);
                Assert.AreEqual("from-instance", config["LigerTestServer"]);
                Assert.IsFalse(config.ContainsKey("LigerTestCount"));

                // Another reader holding the file open does not stop a load.
                using (File.OpenRead("LigerD.setting.xml"))
                    config.LoadFromFile("LigerD.setting.xml");
                Assert.AreEqual("localhost", config["Server"]);

                File.WriteAllText(file, "not a dictionary");
                // A file whose content is not in the expected dictionary layout makes LoadFromFile
                // throw ArgumentException.
                Assert.Throws<ArgumentException>(() => config.LoadFromFile(file));

                config.Remove("LigerTestA");
                Assert.IsFalse(config.ContainsKey("LigerTestA"));
                Assert.IsTrue(config.ContainsKey("LigerTestB"));
                // A null key gives false rather than an exception.
                Assert.IsFalse(config.ContainsKey(null));
                config.Clear();
                Assert.IsFalse(config.ContainsKey("LigerTestB"));
            }
            finally
            {
                config.Clear();
                File.Delete(file);
            }
        }

        [Test]
        public void ConfigManagerSavesAndLoadsEveryModule()
        {
            ConfigManager manager = ConfigManager.Instance;
            string file = Path.Combine(Path.GetTempPath(), "liger-manager-" + Guid.NewGuid().ToString("N") + ".xml");
            try
            {
                manager.Clear();
                // Indexing an unknown module name creates an empty module and keeps it, so a
                // second lookup returns the same instance.
                ConfigModule created = manager["LigerTestEmpty"];
                Assert.AreEqual(0, created.CloneDictionary.Count);
                Assert.AreSame(created, manager["LigerTestEmpty"]);

                manager["LigerTest1"]["host"] = "127.0.0.1";
                manager["LigerTest1"]["port"] = "8080";
                manager["LigerTest2"]["user"] = "liger";
                manager.SaveToFile(file);

                manager["LigerTest1"]["host"] = "changed";
                manager["LigerTest2"].Remove("user");
                using (File.OpenRead(file))
                    manager.LoadFromFile(file);
                using (File.OpenRead("LigerD.setting.xml"))
                    manager["LigerTest3"].LoadFromFile("LigerD.setting.xml");

                // Port comes from the settings file loaded into this one module, which is separate
                // from the manager-wide file.
                Assert.AreEqual("8080", manager["LigerTest3"]["Port"]);
                Assert.AreEqual("127.0.0.1", manager["LigerTest1"]["host"]);
                Assert.AreEqual("8080", manager["LigerTest1"]["port"]);
                Assert.AreEqual("liger", manager["LigerTest2"]["user"]);
                // The empty module survives the save and load with no entries.
                Assert.AreEqual(0, manager["LigerTestEmpty"].CloneDictionary.Count);
            }
            finally
            {
                manager.Clear();
                File.Delete(file);
            }
        }
    }
}
