/*
 * Holds one group of string settings behind a ReaderWriterLock, using the same pattern throughout.
 * Look-ups, copies and formatting take the reader lock; changes and loads take the writer lock;
 * each lock is released in finally. Entries come in through the indexer, AddRange or an XML file
 * holding a SerializableDictionary<string, string>. They go out through the clone properties,
 * SaveToFile or ToString. ConfigManager keeps one of these per group name, fills it with AddRange
 * and writes it through CloneSerializableDictionary.
 */
using System;
using System.Xml.Serialization;
using System.Collections.Generic;
using System.Text;
using System.IO;
using System.Threading;

namespace Pridedor.Liger.Utils
{
    public class ConfigModule
    {
        Dictionary<string, string> config = new Dictionary<string, string>();
        ReaderWriterLock rwLock = new ReaderWriterLock();

        public ConfigModule()
        {

        }

        public string this[string key]
        {
            get
            {
                try
                {
                    rwLock.AcquireReaderLock(Timeout.Infinite);
                    string buffer = null;
                    // A key that isn't present gives null instead of throwing.
                    config.TryGetValue(key, out buffer);
                    return buffer;
                }
                finally
                {
                    rwLock.ReleaseReaderLock();
                }
            }
            set
            {
                try
                {
                    rwLock.AcquireWriterLock(Timeout.Infinite);
                    // Adds the key, or replaces its value if it already exists.
                    config[key] = value;
                }
                finally
                {
                    rwLock.ReleaseWriterLock();
                }
            }
        }

        public bool ContainsKey(string key)
        {
            try
            {
                rwLock.AcquireReaderLock(Timeout.Infinite);
                // A null key makes Dictionary throw ArgumentNullException, which the catch below
                // reports as false.
                return config.ContainsKey(key);
            }
            catch (ArgumentNullException)
            {

                return false;
            }
            finally
            {
                rwLock.ReleaseReaderLock();
            }
        }

        public void Remove(string key)
        {
            try
            {
                rwLock.AcquireWriterLock(Timeout.Infinite);
                // A key that isn't present is ignored.
                config.Remove(key);
            }
            finally
            {
                rwLock.ReleaseWriterLock();
            }

        }

        /// <summary>
        /// プロパティをクリアする
        /// </summary>
        public void Clear()
        {
            try
            {
                rwLock.AcquireWriterLock(Timeout.Infinite);
                config.Clear();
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
                    SerializableDictionary<string, string> list = new SerializableDictionary<string, string>();

                    XmlSerializer serializer = new XmlSerializer(list.GetType());

                    // The file must hold a serialized SerializableDictionary<string, string>.
                    list = serializer.Deserialize(stream) as SerializableDictionary<string, string>;

                    foreach (string key in list.Keys)
                    {
                        // Keys from the file overwrite matching keys here, and other entries stay,
                        // so loading merges instead of replacing.
                        config[key] = list[key];
                    }
                }

            }
            catch (Exception e)
            {

                // Any failure is rethrown as ArgumentException with the original exception as its
                // inner exception.
                throw new ArgumentException("ファイル読込失敗", e);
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

                // FileMode.Create truncates an existing file before writing.
                using (FileStream stream = File.Open(fileName, FileMode.Create))
                {
                    // The clone takes the reader lock while this thread already holds the writer
                    // lock. ReaderWriterLock allows that and counts it as a nested writer
                    // acquisition, so the thread doesn't block itself.
                    SerializableDictionary<string, string> list = this.CloneSerializableDictionary;
                    foreach (string key in config.Keys)
                    {
                        list[key] = config[key];
                    }
                    XmlSerializer serializer = new XmlSerializer(list.GetType());

                    serializer.Serialize(stream, list);
                    stream.Close();
                }
            }
            catch (Exception e)
            {

                throw new ArgumentException("ファイル保存失敗", e);
            }
            finally
            {
                rwLock.ReleaseWriterLock();
            }

        }


        public Dictionary<string, string> CloneDictionary
        {
            get 
            {
                try
                {
                    rwLock.AcquireReaderLock(Timeout.Infinite);
                    // Returns a copy, so changes to the returned dictionary leave this module
                    // unchanged.
                    return new Dictionary<string, string>(config);
                }
                finally
                {
                    rwLock.ReleaseReaderLock();
                }
            }
        }

        public SerializableDictionary<string, string> CloneSerializableDictionary
        {
            get
            {
                try
                {
                    rwLock.AcquireReaderLock(Timeout.Infinite);
                    return new SerializableDictionary<string, string>(config);
                }
                finally
                {
                    rwLock.ReleaseReaderLock();
                }
            }
        }

        /// <summary>
        /// Dictionaryから各値を参照する
        /// </summary>
        /// <param name="source">リスト元</param>
        /// <param name="overWrite">同じ設定値があった場合に上書きするか</param>
        public void AddRange(Dictionary<string, string> source, bool overWrite)
        {
            try
            {
                rwLock.AcquireWriterLock(Timeout.Infinite);
                // The delegate is chosen once, and the merge runs under one writer lock, so other
                // threads see it complete.
                Action<String> addAction = null;
                if (overWrite)
                {
                    addAction = delegate(String key)
                    {
                        // With overwrite, a key that is already present takes its value from
                        // source.
                        config[key] = source[key];
                    };
                }
                else
                {
                    addAction = delegate(String key)
                    {
                        // Without overwrite, existing values are kept and only new keys are added.
                        if (!config.ContainsKey(key))
                        {
                            config[key] = source[key];
                        }
                    };
                }

                foreach (string key in source.Keys)
                {
                    addAction(key);
                }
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
                    // Entries follow the type name with no separator between them. Example: keys
                    // a=1 and b=2 give "Pridedor.Liger.Utils.ConfigModule[a]1[b]2", in the
                    // dictionary's enumeration order.
                    buff.AppendFormat("[{0}]{1}", configKey, config[configKey]);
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
