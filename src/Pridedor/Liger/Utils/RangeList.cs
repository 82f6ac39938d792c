/*
 * Keeps key-value pairs in insertion order together with a parallel list of their keys, so a key's
 * position in keyList is the index of its pair in dataList. Add keeps both lists in step under the
 * writer lock, and the GetRange methods read them under the reader lock. They find keys by
 * position and return the pairs between them, both ends included, as a new list. Duplicate keys
 * are allowed, and lookups use the first match.
 */
using System;
using System.Collections.Generic;

namespace Pridedor.Liger.Utils
{
    /// <summary>
    /// Adobe FlexのListと同様の挙動をする、リストのようなクラス
    /// </summary>
    public class RangeList<K, V>
    {
        protected System.Threading.ReaderWriterLock lockObject;
        protected List<KeyValuePair<K, V>> dataList;
        /// <summary>
        /// Same length and order as dataList after every Add; IndexOf on it is a linear search, so
        /// a range lookup takes time proportional to the list length.
        /// </summary>
        protected List<K> keyList;
        
        /// <summary>
        /// RangeList クラスのコンストラクタ
        /// </summary>
        public RangeList()
        {
            lockObject = new System.Threading.ReaderWriterLock();
            dataList = new List<KeyValuePair<K, V>>();
            keyList = new List<K>();
        }

        /// <summary>
        /// データを追加します。
        /// </summary>
        public void Add(KeyValuePair<K,V> data)
        {
            // Waits at most waitTimeSpan milliseconds; on timeout ReaderWriterLock throws
            // ApplicationException and nothing is added.
            lockObject.AcquireWriterLock(waitTimeSpan);
            try
            {
                dataList.Add(data);
                keyList.Add(data.Key);
            }
            finally
            {
                lockObject.ReleaseWriterLock();
            }
        }

        /// <summary>
        /// データをコピーした新しいリストを返します。
        /// </summary>
        public List<KeyValuePair<K, V>> GetList
        {
            get
            {
                lockObject.AcquireReaderLock(waitTimeSpan);
                try
                {
                    List<KeyValuePair<K, V>> result = new List<KeyValuePair<K, V>>();
                    // The copy lets callers enumerate while others keep adding.
                    result.AddRange(dataList.GetRange(0, dataList.Count));
                    return result;
                }
                finally
                {
                    lockObject.ReleaseReaderLock();
                }
            }
        }

        /// <summary>
        /// RangeList が ダイナマシックな更新に待たされる様な状況であれば、この属性を長くする。
        /// ダイナマシックな更新をキャンセルしてロックを獲得するまでの時間。属性単位：ミリ秒
        /// </summary>
        public int WaitTimeSpan
        {
            set
            {
                waitTimeSpan = value;
            }
            get
            {
                return waitTimeSpan;
            }
        }
        /// <summary>
        /// The default of 500 ms is used for both reader and writer lock waits.
        /// </summary>
        protected int waitTimeSpan = 500;

        /// <summary>
        /// 先頭から endKey で指定したデータまでを返す。
        /// endKey が見つからない場合は、全データを返す。
        /// </summary>
        /// <param name="endKey"></param>
        /// <returns></returns>
        public List<KeyValuePair<K, V>> GetRange(K endKey)
        {
            // Example: with keys 0 to 49, endKey 10 gives index 10 and eleven pairs; endKey 100 is
            // missing, so all fifty come back.
            lockObject.AcquireReaderLock(waitTimeSpan);
            try
            {
                int endIndex = keyList.IndexOf(endKey);
                if (endIndex == -1)
                {
                    return dataList.GetRange(0, dataList.Count);
                }
                else
                {
                    return dataList.GetRange(0, endIndex + 1);
                }
            }
            finally
            {
                lockObject.ReleaseReaderLock();
            }
        }

        public List<KeyValuePair<K, V>> GetRange(K startKey, K endKey)
        {
            lockObject.AcquireReaderLock(waitTimeSpan);
            try
            {
                int startIndex = 0;
                int endIndex = 0;
                startIndex = keyList.IndexOf(startKey);
                if (startIndex == -1)
                {
                    // An unknown start key means reading from the first entry up to endKey.
                    return this.GetRange(endKey);
                }
                // Searching from startIndex means an end key that occurs only before the start counts
                // as missing, and the range then runs to the end of the list.
                endIndex = keyList.IndexOf(endKey, startIndex);
                if (endIndex != -1)
                {
                    // The count includes both ends: start 500000 and end 500100 give 101 pairs.
                    return dataList.GetRange(startIndex, endIndex - startIndex + 1);
                }
                else
                {
                    return dataList.GetRange(startIndex, dataList.Count - startIndex);
                }
            }
            finally
            {
                lockObject.ReleaseReaderLock();
            }
        }
    }
}
