/*
 * Loads key and text columns from a CSV resource into a static table and answers lookups from it;
 * Init must run before GetLocalizedText, which otherwise reads a null table.
 */
using System.IO;
using UnityEngine;

namespace Minevex
{
    public class LocalizationManager : ManagerBase
    {
        #region singleton
        private static LocalizationManager sInstance;
        public static LocalizationManager Instance { get { return sInstance; } }
        override public void SetInstance()
        {
            sInstance = this;
        }
        #endregion

        public void Init()
        {
            texts = new System.Collections.Generic.Dictionary<string, string>();
            string text = ResourceManager.Instance.LoadString("Package/setting/text/text.csv", null);
            StringReader reader = null;
            using (reader = new StringReader(text))
            {
                Csv csv = new Csv(reader, true);
                string[] fh = csv.GetFieldHeaders();
                System.Collections.Generic.Dictionary<string, int> dictFH = new System.Collections.Generic.Dictionary<string, int>();
                // Walks the columns from last to first, so when two headers share a name the
                // leftmost column's index is kept.
                for (int i = fh.Length - 1; i >= 0; --i)
                {
                    if (fh[i] != null) dictFH[fh[i]] = i;
                }
                while (csv.ReadNextRecord())
                {
                    // A key that appears in several rows keeps the text of the last row.
                    texts[csv[dictFH["key"]]] = csv[dictFH["text"]];
                }
            }
        }

        static System.Collections.Generic.Dictionary<string, string> texts;
        public static string GetLocalizedText(string term)
        {
            if (texts.ContainsKey(term))
                return texts[term];
            // A missing term logs an error and yields an empty string, not the key.
            Debug.LogError("多语言字符串:" + term + "未配置");
            return string.Empty;
        }
    }
}
