/*
 * Looks values up in CSV resources. The dictionary form loads the file through CsvLua.ImportFile
 * and turns each header-keyed row into a string dictionary numbered from 0. GetValueByFiled and
 * GetValueByKey repeat that load on every call. The three-argument GetCSVData instead streams the
 * file with Csv and stops at the first row whose id column matches.
 */
using UnityEngine;
using System.Collections;
using LuaInterface;
using System.Collections.Generic;
using System.IO;

namespace Minevex
{
    public static class ReadCsvData
    {
        /// <summary>
        /// index is the 0-based row position; a missing row or column gives an empty string.
        /// </summary>
        public static string GetValueByFiled(int index, string filed, string path)
        {
            var csvData = GetCSVData(path);
            if (csvData.ContainsKey(index) && csvData[index].ContainsKey(filed))
            {
                return csvData[index][filed];
            }
            return string.Empty;
        }

        public static Dictionary<string, string> GetValueByKey(string key, string key_value, string path)
        {
            Dictionary<int, Dictionary<string, string>> csvData = GetCSVData(path);
            Dictionary<string, string> line_data = null;
            // Returns the first row whose key column equals key_value as a string, or null if none
            // does. Numbers compare in their ToString form, so the integer 5 matches "5".
            foreach (var item in csvData.Keys)
            {
                string value;
                if(csvData[item].TryGetValue(key, out value) && value == key_value)
                {
                    line_data = csvData[item];
                    break;
                }
            }

            return line_data;
        }

        public static string GetCSVData(string id, string findfields, string csvpath)
        {
            string document = ResourceManager.Instance.LoadString(csvpath, null);
            if (!string.IsNullOrEmpty(document))
            {
                StringReader sr =  new StringReader(document);
                Csv csv = new Csv(sr);
                string[]_header = csv.GetFieldHeaders();
                Dictionary<string, int> _dicHeader = new Dictionary<string, int>();
                // Maps each header name to its column. A repeated header makes Add throw, and a
                // missing id or findfields header throws KeyNotFoundException below.
                for (int i = _header.Length - 1; i >= 0; i--)
                {
                    if (_header[i] != null) _dicHeader.Add(_header[i], i);
                }
                while (csv.ReadNextRecord())
                {
                    // Compares raw text fields, so both the match and the result are the strings
                    // as written in the file; an empty field is null.
                    if (csv[_dicHeader["id"]] == id)
                    {
                        return csv[_dicHeader[findfields]];
                    }
                }
            }
            else
            {
              Debug.LogError("Unity load textAsset is failed ! csvpath = " + csvpath);
            }
            return string.Empty;
        }
        #region methond from csv to dictionary
        public static Dictionary<int, Dictionary<string, string>> GetCSVData( string csvpath)
        {
            LuaTable ImportFile = CsvLua.ImportFile(csvpath);
            return CsvToDic(ImportFile);
        }

        private static Dictionary<int, Dictionary<string, string>> CsvToDic(LuaTable ImportFile)
        {
            Dictionary<int, Dictionary<string, string>> dic = new Dictionary<int, Dictionary<string, string>>();

            // Only the array part of the result is walked. Entries that are not tables are logged
            // and skipped without using an index, so the keys stay 0, 1, 2 in row order.
            object[] o = ImportFile.ToArray();
            int index = 0;
            foreach (var item in o)
            {
                LuaTable t = item as LuaTable;
                if (t != null)
                {
                    dic.Add(index, GetLineString(t));
                    index++;
                }
                else
                {
                    Debug.LogError("obj is not luatable ! ");
                }
            }
            return dic;
        }
        /// <summary>
        /// get a line .and data constitute dictionary.
        /// </summary>
        /// <param name="t"></param>
        /// <returns></returns>
        private static Dictionary<string, string>  GetLineString(LuaTable t)
        {
            Dictionary<string,string> lineData = new Dictionary<string, string>();
            // Only rows with no array part are converted, so rows read without headers give an
            // empty dictionary. Values become their ToString text, and nil fields, being absent,
            // are missing.
            if(t.ToArray().Length == 0)
            {
                LuaDictTable dictTable = t.ToDictTable();

                foreach (System.Collections.DictionaryEntry item in dictTable)
                {
                    LuaTable t0 = item.Value as LuaTable;
                    if(t0 == null)
                    {               
                        if (!lineData.ContainsKey(item.Key.ToString()))
                        {
                            lineData.Add(item.Key.ToString(), item.Value.ToString());
                        }
                        else{
                            Debug.LogError(string.Format("the CSV have a same key !  Key = {0}", item.Key.ToString()));
                        }
                    }         
                    else
                    {
                       GetLineString(t0);
                    }
                }
            }
            return lineData;
        }
        #endregion
    }
}
