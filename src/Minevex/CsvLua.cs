/*
 * Turns CSV text into a Lua table built on the shared Lua state: an array of rows numbered from 1.
 * Each row is keyed by header name when colHead is true and numbered from 1 otherwise. Multi-line
 * records are joined by the same odd-quote rule the Csv reader uses, and each field is pushed as
 * an integer, else a double, else a string. From does all the stack work and resets the stack to
 * its starting height in a finally block. The Import methods only supply the text, with ImportFile
 * loading it using the key set through Key.
 */
using UnityEngine;
using System;
using System.IO;
using System.Globalization;
using LuaInterface;

namespace Minevex
{
    public static class CsvLua
    {
        /// <summary>
        /// Null unless Key was set while Config.SECURE_SETTING is true; ImportFile passes it to
        /// LoadString.
        /// </summary>
        private static string key = null;
        /// <summary>
        /// en-GB reads '.' as the decimal point, so the double parsing below does not follow the
        /// device's culture.
        /// </summary>
        private static CultureInfo cultureInfo = CultureInfo.CreateSpecificCulture("en-GB");
        
        public static string Key
        {
            set
            {
                // With SECURE_SETTING off the stored key is null, which makes ImportFile load
                // exactly as ImportFileNS does.
                key = (Config.SECURE_SETTING ? value : null);
            }
        }

        /// <summary>
        /// Same splitter as in Csv, except that the fast path also truncates to size. With size 3,
        /// the row 1,2,3,4 gives [1,2,3] and the row 1,2 gives [1,2,null].
        /// </summary>
        private static string[] CsvSplitLine(this string line, int size = -1)
        {
            if (line.Count('"') == 0)
            {
                string[] fs = line.Split(',');
                for (int i = 0; i < fs.Length; ++i)
                {
                    if (fs[i].Length == 0)
                    {
                        fs[i] = null;
                    }
                }
                if (size >= 0 && size != fs.Length)
                {
                    string[] fs2 = new string[size];
                    Array.Copy(fs, fs2, Math.Min(fs.Length, size));
                    return fs2;
                }
                else
                {
                    return fs;
                }
            }

            int max = (size < 0 ? (line.Count(',') + 1) : size);
            string[] fs3 = new string[max];

            TinyStringReader sr = new TinyStringReader(line);
            System.Text.StringBuilder sb = new System.Text.StringBuilder();

            int idx = 0;
            while (true)
            {
                char c = sr.Take();
                if (c == '\"')
                {
                    while (true)
                    {
                        c = sr.Take();
                        if (c == '\"')
                        {
                            if (sr.Peek() == '\"')
                            {
                                sr.Next();
                                sb.Append(c);
                            }
                            else
                            {
                                break;
                            }
                        }
                        else if (c == '\0')
                        {
                            return null;
                        }
                        else
                        {
                            sb.Append(c);
                        }
                    }
                }
                else if (c == ',')
                {
                    string s = sb.ToString();
                    if (s.Length != 0)
                    {
                        fs3[idx] = s;
                    }
                    ++idx;
                    sb.Clear();
                    if (idx >= max)
                    {
                        break;
                    }
                }
                else if (c == '\0')
                {
                    break;
                }
                else
                {
                    sb.Append(c);
                }
            }
            string ss = sb.ToString();
            if (ss.Length != 0)
            {
                fs3[idx] = ss;
            }
            ++idx;
            
            // 多读比少读好
            if (size < 0 && idx != max)
            {
                string[] fs2 = new string[idx];
                Array.Copy(fs3, fs2, idx);
                fs3 = fs2;
            }
            
            return fs3;
        }

        /// <summary>
        /// Cursor that behaves like the one in Csv: '\0' past the end marks the end of the line.
        /// </summary>
        internal struct TinyStringReader
        {
            private string str;
            private int pos;

            internal TinyStringReader(string s)
            {
                str = s;
                pos = 0;
            }

            internal char Peek() 
            { 
                if (pos >= str.Length)
                {
                    return '\0';
                }
                return str[pos];
            }
            internal void Next() { pos++; }
            
            internal char Take()
            {
                char next = Peek();
                Next();
                return next;
            }
        }
        
        private static LuaTable From(TextReader sr, bool colHead)
        {
            LuaState lua = LuaManager.Instance.LuaState;
            // Stack height on entry. The finally block returns to it whether parsing succeeds or
            // throws, popping the result table and any partly built row.
            int base_sp = lua.LuaGetTop();
            try
            {
                // The result table stays on top of the stack between rows for the whole loop.
                lua.LuaNewTable();
                string line = string.Empty;
                string multiLine = string.Empty;
                bool isMulti = false;
                string[] headers = null;
                string[] fields = null;
                int fieldCount = 0;
                bool isHead = colHead;
                while ((line = sr.ReadLine()) != null)
                {
                    // The first line is taken as headers just as it stands, without being joined
                    // with any following line.
                    if (isHead)
                    {
                        multiLine = line;
                        isMulti = false;
                        headers = CsvSplitLine(line);
                        for (int i = 0; i < headers.Length; i++)
                        {
                            string s = Config.LANGUAGE_COLUMN_SUFFIX;
                            // A header ending in Config.LANGUAGE_COLUMN_SUFFIX has that text
                            // removed, so the column is keyed by the rest of the name. Replace
                            // removes every occurrence of the text in the name.
                            if (headers[i] != null && headers[i].EndsWith(s))
                            {
                                headers[i] = headers[i].Replace(s, string.Empty);
                            }
                        }
                       
                        isHead = false;
                        // Each data row is padded or cut to this many fields, so headers[i] stays
                        // in range in the keyed branch.
                        fieldCount = headers.Length;
                    }
                    else
                    {
                        if (isMulti == false)
                        {
                            multiLine = line;
                            // An odd count of quotes opens a multi-line record, which is joined
                            // with '\n' until a later line with an odd count closes it.
                            if (line.Count('"') % 2 == 1)
                            {
                                isMulti = true;
                                continue;
                            }
                        }
                        else
                        {
                            multiLine += ('\n' + line);
                            if (line.Count('"') % 2 == 0)
                            {
                                continue;
                            }
                            isMulti = false;
                        }
                        fields = CsvSplitLine(multiLine, (colHead ? fieldCount : -1));
                        // The row number is the current length of the result plus one, so rows
                        // fill 1, 2, 3 in file order.
                        int rowCount = (int)lua.LuaObjLen(-1);
                        lua.Push(rowCount + 1);
                        if (colHead)
                        {
                            // Keyed row: a column whose header is null is skipped, and a null
                            // field assigns nil, leaving that key absent from the row.
                            lua.LuaCreateTable(0, fields.Length);
                            for (int i = 0; i < fields.Length; i++)
                            {
                                if (headers[i] == null)
                                {
                                    continue;
                                }
                                if (fields[i] == null)
                                {
                                    lua.LuaPushNil();
                                }
                                else
                                {
                                    int res;
                                    // Int32.TryParse runs first, so "12" becomes the integer 12.
                                    // "1.5", "1e3" and "3000000000" fail it and become the doubles
                                    // 1.5, 1000 and 3e9, while "abc" stays a string.
                                    if (Int32.TryParse(fields[i], out res) == true)
                                    {
                                        lua.Push(res);
                                    }
                                    else
                                    {
                                        double resd;
                                        if (Double.TryParse(fields[i],
                                            System.Globalization.NumberStyles.Float, 
                                            cultureInfo, 
                                            out resd) == true)
                                        {
                                            lua.Push(resd);
                                        }
                                        else
                                        {
                                            lua.Push(fields[i]);
                                        }
                                    }
                                }
                                // Pops the value into row[header]; when two columns share a
                                // header, the later one wins.
                                lua.LuaSetField(-2, headers[i]);
                            }
                        }
                        else
                        {
                            // Array row: field i goes to index i + 1, and a null field leaves a
                            // hole at that index.
                            lua.LuaCreateTable(fields.Length, 0);
                            for (int i = 0; i < fields.Length; ++i)
                            {
                                lua.Push(i + 1);
                                if (fields[i] == null)
                                {
                                    lua.LuaPushNil();
                                }
                                else
                                {
                                    int res;
                                    if (Int32.TryParse(fields[i], out res) == true)
                                    {
                                        lua.Push(res);
                                    }
                                    else
                                    {
                                        double resd;
                                        if (Double.TryParse(fields[i],
                                            System.Globalization.NumberStyles.Float, 
                                            cultureInfo, out 
                                            resd) == true)
                                        {
                                            lua.Push(resd);
                                        }
                                        else
                                        {
                                            lua.Push(fields[i]);
                                        }
                                    }
                                }
                                // The key and value sit above the row table, so -3 targets the
                                // row, and both are popped.
                                lua.LuaSetTable(-3);
                            }
                        }
                        // Stores the row as result[rowCount + 1] and pops the key and the row,
                        // leaving the result on top again.
                        lua.LuaSetTable(-3);
                    }
                }
                // Wraps the result as a LuaTable before the finally block pops it from the stack.
                return lua.CheckLuaTable(-1);
            }
            catch (Exception e)
            {
                // Any exception while reading or building the table is only logged, and the caller
                // gets null.
                UnityEngine.Debug.LogError(e.Message);
                return null;
            }
            finally
            {
                lua.LuaSetTop(base_sp);
            }
        }
    
        public static LuaTable FromDocument(string document, bool colHead = true)
        {
            StringReader sr = new StringReader(document);
            return From(sr, colHead);
        }

        public static LuaTable Import(string document, bool colHead = true)
        {
            return FromDocument(document, colHead);
        }

        public static LuaTable ImportFile(string path, bool colHead = true)
        {
            // Loads the file with the key set through Key; a null document gives null without
            // parsing.
            string document = ResourceManager.Instance.LoadString(path, key);
            if (document == null)
            {
                return null;
            }
            else
            {
                return Import(document, colHead);
            }
        }
        
        public static LuaTable ImportFileNS(string path, bool colHead = true)
        {
            // Same as ImportFile, but it always loads with a null key.
            string document = ResourceManager.Instance.LoadString(path, null);
            if (document == null)
            {
                return null;
            }
            else
            {
                return Import(document, colHead);
            }
        }
    }
}
