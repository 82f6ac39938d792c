/*
 * Keeps named groups of settings in a process-wide map from a group name to a ConfigModule, which
 * is created on first lookup. The map is guarded by a ReaderWriterLock, and each ConfigModule
 * guards its own entries. Reading a value therefore takes the manager's lock only long enough to
 * find the module. SaveToFile and LoadFromFile store all groups in one XML file as a dictionary of
 * dictionaries.
 */
using System;
using System.Xml.Serialization;
using System.Collections.Generic;
using System.Text;
using System.Threading;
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

        /// <summary>
        /// Never returns null: an unknown key creates an empty module and stores it. Any name
        /// looked up here therefore becomes a group that SaveToFile will write.
        /// </summary>
        public ConfigModule this[string key]
        {
            get
            {
                ConfigModule module;
                // ReaderWriterLock throws ApplicationException if the lock isn't granted within
                // 500 milliseconds. The same holds for the writer lock below and in Clear.
                rwLock.AcquireReaderLock(500);
                try
                {
                    config.TryGetValue(key, out module);
                }
                finally
                {
                    rwLock.ReleaseReaderLock();
                }
                if (module == null)
                {
                    rwLock.AcquireWriterLock(500);
                    try
                    {
                        // Another thread may have added the module since the look-up above.
                        if (!config.TryGetValue(key, out module))
                        {
                            config[key] = new ConfigModule();
                            module = config[key];
                        }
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
            rwLock.AcquireWriterLock(500);
            try
            {
                // A new dictionary replaces the old one. Modules already handed out keep working
                // for whoever holds them, but they can no longer be reached by name.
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
                rwLock.AcquireWriterLock(Timeout.Infinite);

                using (FileStream stream = File.Open(fileName, FileMode.Create))
                {
                    SerializableDictionary<string, SerializableDictionary<string, string>> list = new SerializableDictionary<string,SerializableDictionary<string,string>>();
                    foreach (string key in config.Keys)
                    {
                        // Each module copies its own entries under its own lock, giving a snapshot
                        // of each group.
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
                rwLock.AcquireWriterLock(Timeout.Infinite);

                using (FileStream stream = File.OpenRead(fileName))
                {
                    SerializableDictionary<string, SerializableDictionary<string, string>> list = new SerializableDictionary<string, SerializableDictionary<string, string>>();

                    XmlSerializer serializer = new XmlSerializer(list.GetType());

                    list = serializer.Deserialize(stream) as SerializableDictionary<string, SerializableDictionary<string, string>>;

                    // Each group in the file gets a new module filled from the file, replacing any
                    // existing module with that name. Groups that aren't in the file stay as they
                    // were.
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

            rwLock.AcquireReaderLock(Timeout.Infinite);
            try
            {
                foreach (string configKey in config.Keys)
                {
                    // Each group appears as "||[name]" followed by that module's ToString text.
                    buff.AppendFormat("||[{0}]{1}", configKey, config[configKey]);
                }
            }
            finally
            {
                rwLock.ReleaseReaderLock();
            }

            return buff.ToString();
        }
    }

}
