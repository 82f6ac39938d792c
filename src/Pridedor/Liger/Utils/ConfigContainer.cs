/*
 * Holds application settings in one process-wide map from string to string. A single instance,
 * reached through Instance, guards the map with a ReaderWriterLock. Reads take the reader lock,
 * every change and every load takes the writer lock, and each lock is released in a finally block.
 * Values can be set one at a time or merged in from another dictionary, from the string properties
 * of an ApplicationSettingsBase, or from an XML file holding a SerializableDictionary. Loads merge
 * into the existing map instead of replacing it. The two clone properties return copies, so
 * changes made to them don't reach the container.
 */
using System;
using System.Xml.Serialization;
using System.Collections.Generic;
using System.IO;
using System.Configuration;
using System.Threading;

using log4net;


namespace Pridedor.Liger.Utils
{
    /// <summary>
    /// 接続設定値やアプリケーション設定値を格納、取り出しを行う。
    /// </summary>
    public class ConfigContainer
    {
        /// <summary>
        /// Created when the class is first used; the private constructor keeps it the only
        /// instance.
        /// </summary>
        private static ConfigContainer instance = new ConfigContainer();
        Dictionary<string, string> config = new Dictionary<string, string>();
        /// <summary>
        /// Every acquire uses Timeout.Infinite, so callers block until the lock is free instead of
        /// timing out.
        /// </summary>
        ReaderWriterLock rwLock = new ReaderWriterLock();

        public static ConfigContainer Instance
        {
            get { return instance; }
        }

        public string this[string key]
        {
            get
            {
                try
                {
                    rwLock.AcquireReaderLock(Timeout.Infinite);
                    string buffer = null;
                    // A missing key gives null instead of an exception, but a null key still
                    // throws from TryGetValue.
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




        [Obsolete("設定値を'Dictionaly<string, string>'の型で必要とする場合のみ使用。通常はインテグサで値を取得すること。")]
        public Dictionary<string, string> CloneDictionary
        {
            get
            {
                try
                {
                    rwLock.AcquireReaderLock(Timeout.Infinite);
                    // The copy is made under the reader lock, so it reflects one consistent state
                    // of the map.
                    return new Dictionary<string, string>(config);
                }
                finally
                {
                    rwLock.ReleaseReaderLock();
                }
            }
        }

        [Obsolete("設定値を'SerializableDictionaly<string, string>'の型で必要とする場合のみ使用。通常はインテグサで値を取得すること。")]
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


        ConfigContainer()
        {

        }

        /// <summary>
        /// Dictionary<string,string>のリストから
        /// 設定値を参照する
        /// </summary>
        /// <param name="addConfig">リスト元</param>
        /// <param name="overWrite">同じ設定値があった場合に上書きするか</param>
        public void AddConfig(Dictionary<string,string> addConfig, bool overWrite)
        {
            try
            {
                rwLock.AcquireWriterLock(Timeout.Infinite);
                // The delegate is chosen once, so the overwrite decision isn't repeated for every
                // key. The whole merge runs under one writer lock, so other threads see either
                // none of it or all of it.
                Action<String> addAction = null;
                if (overWrite)
                {
                    addAction = delegate(String key)
                    {
                        //keyが存在した場合、例外が発生するのでremoveしてから追加する。
                        config.Remove(key);
                        config.Add(key, addConfig[key]);
                    };
                }
                else
                {
                    addAction = delegate(String key)
                    {
                        // Keys already present keep their values; only new keys are added.
                        if (!config.ContainsKey(key))
                        {
                            config.Add(key, addConfig[key]);
                        }
                    };
                }
      
                foreach (string key in addConfig.Keys)
                {
                    addAction(key);
                }
            }
            finally
            {
                rwLock.ReleaseWriterLock();
            }

        }

        /// <summary>
        /// プロパティを持つオブジェクトから
        /// 設定値を参照する。(SettingsProperty:文字列のみ対象 object型)
        /// </summary>
        public void LoadFromProperties(ApplicationSettingsBase settings, bool overWrite)
        {
            try
            {
                rwLock.AcquireWriterLock(Timeout.Infinite);
                Action<SettingsProperty> propertyAction = null;
                if (overWrite)
                {
                    propertyAction = delegate(SettingsProperty property)
                    {
                        //keyが存在した場合、例外が発生するのでremoveしてから追加する。
                        config.Remove(property.Name);
                        // The value is cast to string; the filter below lets only string-typed
                        // properties reach this point. A null setting value is stored as null.
                        config.Add(property.Name, (string)settings[property.Name]);
                    };
                }
                else
                {
                    propertyAction = delegate(SettingsProperty property)
                    {
                        if (!config.ContainsKey(property.Name))
                        {
                            config.Add(property.Name, (string)settings[property.Name]);
                        }
                    };
                }

                foreach (SettingsProperty property in settings.Properties)
                {
                    // Properties of any other type are skipped entirely.
                    if (property.PropertyType.Equals(typeof(string)))
                    {

                        propertyAction(property);
                    }

                }
            }
            finally
            {
                rwLock.ReleaseWriterLock();
            }

        }

        public bool ContainsKey(string key)
        {
            try
            {
                rwLock.AcquireReaderLock(Timeout.Infinite);
                // A null key makes Dictionary.ContainsKey throw ArgumentNullException, which the
                // catch below turns into false.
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


        public void Remove(string key)
        {
            try
            {
                rwLock.AcquireWriterLock(Timeout.Infinite);
                // Removing a key that isn't present does nothing.
                config.Remove(key);
            }
            finally
            {
                rwLock.ReleaseWriterLock();
            }
        }

        [Obsolete("現在未実装")]
        public void LoadFromDB(Object connectionObject, bool orverWrite)
        {
            try
            {
                rwLock.AcquireWriterLock(Timeout.Infinite);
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

                // The file must hold an XML-serialized SerializableDictionary<string, string>; if
                // the root element doesn't match, Deserialize throws.
                SerializableDictionary<string, string> sd = new SerializableDictionary<string, string>();

                XmlSerializer serializer = new XmlSerializer(sd.GetType());
                using (FileStream stream = File.OpenRead(fileName))
                {
                    sd = serializer.Deserialize(stream) as SerializableDictionary<string, string>;
                }
                //共有参照しているので、新規のdicntionaryに設定する場合、参照先が切れてしまう。
                //ようは、事前作業の設定値が無くなる
                foreach (string s in sd.Keys)
                {
                    // Each key read from the file overwrites the same key here. Keys that aren't
                    // in the file keep their current values.
                    config[s] = sd[s];
                }
            }
            catch (Exception e)
            {

                // Every failure, such as a missing file or bad XML, is rethrown as
                // ArgumentException with the original exception as its inner exception.
                throw new ArgumentException("ファイル読込失敗", e);
            }
            finally
            {
                rwLock.ReleaseWriterLock();
            }

        }
    }

}
