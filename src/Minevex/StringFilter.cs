/*
 * Detects and masks listed words using a character trie built from one line per word, plus a set
 * of characters allowed in text. Init must run first, and both structures are static and shared by
 * every caller. Matching lowercases the text and walks the trie from each start position in turn.
 * Once at least one character of a word has matched, ASCII and full-width spaces are skipped, so
 * "b a d" matches bad.
 */
using System;
using System.IO;
using System.Collections.Generic;
using System.Text;

namespace Minevex
{
	public class StringFilter
	{
        private class Node
        {
            /// <summary>
            /// Bitmask of NODE_ flags. The Type setter ORs a flag in, so a node that ends one word
            /// and lies inside a longer one carries both flags.
            /// </summary>
            private int type;
            public Dictionary<char, Node> children;

            public Node()
            {
                type = NODE_INIT;
                children = new Dictionary<char, Node>();
            }

            public int Type
            {
                set
                {
                    type |= value;
                }
            }

            /// <summary>
            /// True only when every bit of type is set.
            /// </summary>
            public bool hasType(int type)
            {
                return ((this.type & type) == type);
            }
        }
        
        private const int NODE_INIT = 0;
        private const int NODE_TAIL = 1;
        private const int NODE_MIDDLE = 2;

        /// <summary>
        /// First-level nodes of the trie, keyed by the first character of each word.
        /// </summary>
        private static Dictionary<char, Node> sRoot = new Dictionary<char, Node>();
        /// <summary>
        /// Used as a set of allowed characters; the byte value is never read.
        /// </summary>
        private static Dictionary<char, byte> sAvailableChar = new Dictionary<char, byte>();
        
        public StringFilter()
        {
        }

        public static void Init()
        {
            InitFilterString();
            InitAvailableChar();
        }

        private static void InitFilterString()
        {
            string document = ResourceManager.Instance.LoadString(
                "Package/setting/filterwords/filter_words.csv", null);
            StringReader sr = new StringReader(document);
            string line = null;
            // Each whole line, lowercased, becomes one word; calling Init again adds to the
            // existing trie.
            while ((line = sr.ReadLine()) != null)
            {
                AddStringToNode(line);
            }
            sr.Close();
        }
        
        private static void InitAvailableChar()
        {
            string str = ResourceManager.Instance.LoadString(
                "UI/font/charmap.txt", null);
            StringReader sr = new StringReader(str);
            char[] chars = sr.ReadToEnd().ToCharArray();
            int len = chars.Length;
            for (int i = 0; i < len; ++i)
            {
                // Every character of the file, line breaks included, becomes allowed.
                sAvailableChar[chars[i]] = (byte)0;
            }
        }

        public static bool HasForbidWords(string str)
        {
            Dictionary<char, Node> p = sRoot;
            char[] chars = str.ToLower().ToCharArray();
			int len = chars.Length;
            int errorCounter = 0;
            int i = 0;
            while (i < len)
            {
                char c = chars[i];
                // Any character outside the allowed set makes the text count as forbidden, even
                // outside a word.
                if (!sAvailableChar.ContainsKey(c))
                {
                    return true;
                }
                if (p.ContainsKey(c))
                {
                    // The first word end reached returns true, so the shortest listed word
                    // decides.
                    if (p[c].hasType(NODE_TAIL))
                    {
                        return true;
                    }
                    ++i;
                    p = p[c].children;
                    continue;
                }
                
                // 忽略一些特殊空格符
                if (p != sRoot)
                {
                    if (c == ' ' || c == '　')
                    {
                        ++i;
                        continue;
                    }
                }
                
                // On a mismatch, starts again one position after the previous start. With the word
                // bad, xbad fails at 0 and then matches from 1.
                i = ++errorCounter;
                p = sRoot;
            }
            return false;
        }

        public static string FilterForbidWords(string str)
        {
            Dictionary<char, Node> p = sRoot;
            char[] chars = str.ToLower().ToCharArray();
			int len = chars.Length;
            StringBuilder sb = new StringBuilder(len);
            // The text is lowercased and stripped of disallowed characters, so the returned string
            // is built from that text, not from the caller's original.
            for (int n = 0; n < len; ++n)
            {
                char c = chars[n];
                if (sAvailableChar.ContainsKey(c))
                {
                    sb.Append(c);
                }
            }
            str = sb.ToString();
            chars = str.ToCharArray();
			len = chars.Length;
            sb = new StringBuilder(len);
            // j is where uncopied text starts, errorCounter is where the current match started,
            // and i is the scan position.
            int errorCounter = 0;
            int j = 0;
            int i = 0;
            // The last character of a word that a longer word went on from.
            int tail = -1;
            // The end of the text is read as a mismatch, so a match left open there still ends.
            while (errorCounter < len)
            {
                char c = i < len ? chars[i] : '\0';
                if (p.ContainsKey(c))
                {
                    if (p[c].hasType(NODE_TAIL))
                    {
                        // After a tail, keeps matching if a longer word continues past spaces;
                        // otherwise masks from the match start to the word's last character.
                        bool flag = false;
                        int k;
                        for (k = i + 1; k < len; ++k)
                        {
                            char c2 = chars[k];
                            if (p[c].children.ContainsKey(c2))
                            {
                                flag = true;
                                p = p[c].children;
                                break;
                            }
                            if (c2 == ' ' || c2 == '　')
                            {
                                continue;
                            }
                            break;
                        }
                        if (flag)
                        {
                            tail = i;
                            i = k;
                        }
                        else
                        {
                            // Copies the text before the match, then one '*' per position from the
                            // match start to the word's end, skipped spaces included. With the
                            // word ab, xaby gives x**y.
                            sb.Append(str.Substring(j, errorCounter - j));
                            for (int m = 0; m <= i - errorCounter; ++m)
                            {
                                sb.Append("*");
                            }
                            ++i;
                            j = i;
                            errorCounter = i;
                            p = sRoot;
                        }
                        continue;
                    }
                    ++i;
                    p = p[c].children;
                    continue;
                }
                
                // 忽略一些特殊空格符
                if (p != sRoot)
                {
                    if (c == ' ' || c == '　')
                    {
                        ++i;
                        continue;
                    }
                }

                // When the longer word fails, the word it went on from is still masked.
                if (tail >= errorCounter)
                {
                    // With the words ab and abcd, abcx matches ab, tries abcd, fails at x and
                    // gives **cx.
                    sb.Append(str.Substring(j, errorCounter - j));
                    for (int m = 0; m <= tail - errorCounter; ++m)
                    {
                        sb.Append("*");
                    }
                    i = j = errorCounter = tail + 1;
                    p = sRoot;
                    continue;
                }
                
                // tail is not reset; once errorCounter passes it, the check above stays false.
                ++errorCounter;
                i = errorCounter;
                p = sRoot;
            }
            // Copies whatever follows the last mask.
            sb.Append(str.Substring(j));
            return sb.ToString();
        }
        
        private static void AddStringToNode(string str)
        {
            Dictionary<char, Node> p = sRoot;
            char[] chars = str.ToLower().ToCharArray();
			int len = chars.Length;
            for (int i = 0; i < len; ++i)
            {
                char c = chars[i];
                if (!p.ContainsKey(c))
                {
                    p[c] = new Node();
                }
                // Shared prefixes reuse nodes, so adding ab and then abc leaves b marked as both
                // tail and middle.
                p[c].Type = ((i != len - 1) ? NODE_MIDDLE : NODE_TAIL);
                p = p[c].children;
            }
        }
    }
}
