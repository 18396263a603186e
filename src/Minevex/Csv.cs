/*
 * Reads CSV text one record at a time from a TextReader. The constructor can take the first line
 * as column headers. Each ReadNextRecord call joins physical lines while a quoted field is still
 * open, splits the record into fields and keeps them for the indexer. Empty fields are stored as
 * null, and splitting walks the line with a small cursor struct that reports '\0' past the end.
 */
using System;
using System.IO;
using LuaInterface;

namespace Minevex
{
    public class Csv
    {
        /// <summary>
        /// Null when colHead is false or the reader gave no first line.
        /// </summary>
        private string[] mHeader;

        private string[] mCurrentLine;

        /// <summary>
        /// Set to null once the reader runs dry, so every later ReadNextRecord call returns false
        /// at once.
        /// </summary>
        private TextReader mReader;

        /// <summary>
        /// Forward cursor over one string. Peek gives '\0' past the end, and the splitter treats
        /// any '\0' it meets as the end of the line.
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

        public Csv(TextReader reader, bool colHead = true)
        {
            mReader = reader;
            if (colHead)
            {
                string l = mReader.ReadLine();
                if (l != null)
                {
                    mHeader = CsvSplitLine(l);
                }
            }
        }

        /// <summary>
        /// Splits one record into fields, with null for each empty field. A non-negative size fixes
        /// the length of the result, and a quote that never closes makes the result null.
        /// </summary>
        private static string[] CsvSplitLine(string line, int size = -1)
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
                    Array.Copy(fs, fs2, fs.Length);
                    return fs2;
                }
                else
                {
                    return fs;
                }
            }

            // Every comma counts here, even one inside quotes, so max is an upper bound: "a,b",c
            // gives max 3 for its 2 fields.
            int max = (size < 0 ? (line.Count(',') + 1) : size);
            string[] fs3 = new string[max];

            TinyStringReader sr = new TinyStringReader(line);
            System.Text.StringBuilder sb = new System.Text.StringBuilder();

            int idx = 0;
            while (true)
            {
                char c = sr.Take();
                // Inside quotes a doubled quote adds one quote character and commas stay in the
                // field. Text on either side of a quoted part joins the same field, so a"b"c reads
                // as abc.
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
            // The text after the last comma is the final field. After the loop stops at max the
            // builder is empty, so nothing is written past the array.
            string ss = sb.ToString();
            if (ss.Length != 0)
            {
                fs3[idx] = ss;
            }
            ++idx;
            
            // 多读比少读好
            if (size < 0 && idx != max)
            {
                // Without a size the array is cut to the fields actually found, for example from
                // length 3 down to 2 for "a,b",c.
                string[] fs2 = new string[idx];
                Array.Copy(fs3, fs2, idx);
                fs3 = fs2;
            }
            
            return fs3;
        }

        public string[] GetFieldHeaders()
        {
            return mHeader;
        }

        public bool ReadNextRecord()
        {
            if (mReader == null)
            {
                return false;
            }
            string line = string.Empty;
            string multiLine = string.Empty;
            bool isMulti = false;
            // 不可能有嵌套
            while ((line = mReader.ReadLine()) != null)
            {
                if (isMulti == false)
                {
                    multiLine = line;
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
                mCurrentLine = CsvSplitLine(multiLine);
                return true;
            }
            // End of input; a record still open because its quote never closed is dropped.
            mReader = null;
            return false;
        }

        public string this[int index]
        {
            get
            {
                // Throws if no record has been read yet or if index is outside the current record.
                return mCurrentLine[index];
            }
        }
    }
}
