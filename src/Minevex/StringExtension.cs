/*
 * Small string helpers: counting a character, taking a prefix that tolerates null, testing for
 * whitespace and listed symbols, and two scans that drop or detect characters in fixed code point
 * ranges. Both scans classify characters the same way. A high surrogate is combined with the next
 * char into a code point, other chars are checked against ranges and single values, and a char not
 * already matched that is followed by 0x20e3 counts together with it.
 */
using System.Text.RegularExpressions;

namespace Minevex
{
    public static class StringExtension
    {
        /// <summary>
        /// Null gives 0; the CSV code uses this to count quotes and commas.
        /// </summary>
        public static int Count(this string str, char c)
        {
            if (str == null)
            {
                return 0;
            }
            
            int res = 0;
            foreach (char x in str)
            {
                if (x == c)
                {
                    ++res;
                }
            }
            return res;
        }

        public static string Left(this string str, int n)
        {
            if (str == null)
            {
                return null;
            }
            // Null gives null; otherwise Substring throws ArgumentOutOfRangeException when n is
            // negative or longer than the string.
            return str.Substring(0, n);
        }

        public static bool CheckValidString(string str)
        {
            // True when str holds at least one whitespace character or one of the listed symbols
            // anywhere, not when it is free of them.
            return Regex.IsMatch(str,
                @"[\s~!@#\$%\^&\*\(\)\+=\|\\\}\]\{\[:;<,>\?\/""]+");
        }

        public static string FilterEmojiCharacter(string substring)
        {
            var re = string.Empty;
            for (var i = 0; i < substring.Length; i++)
            {
                var hs = substring[i];
                if (0xd800 <= hs && hs <= 0xdbff)
                {
                    // A high surrogate at the end of the string, or one whose code point is
                    // outside the range, falls through and is kept unless 0x20e3 follows it.
                    if (substring.Length > i + 1)
                    {
                        var ls = substring[i + 1];
                        // Standard UTF-16 decoding. For example, 0xD83D with 0xDE00 gives 0xF400 +
                        // 0x200 + 0x10000 = 0x1F600, which lies in the range, so both chars are
                        // dropped.
                        var uc = ((hs - 0xd800) * 0x400) + (ls - 0xdc00) + 0x10000;
                        if (0x1d000 <= uc && uc <= 0x1f77f)
                        {
                            i++;
                            continue;
                        }
                    }
                }
                else
                {
                    if (0x2100 <= hs && hs <= 0x27ff)
                    {
                        continue;
                    }

                    if (0x2b05 <= hs && hs <= 0x2b07)
                    {
                        continue;
                    }

                    if (0x2934 <= hs && hs <= 0x2935)
                    {
                        continue;
                    }

                    if (0x3297 <= hs && hs <= 0x3299)
                    {
                        continue;
                    }

                    if (hs == 0xa9 || hs == 0xae || hs == 0x303d ||
                        hs == 0x3030 || hs == 0x2b55 || hs == 0x2b1c ||
                        hs == 0x2b1b || hs == 0x2b50)
                    {
                        continue;
                    }
                }

                if (substring.Length > i + 1)
                {
                    var ls = substring[i + 1];
                    // A char followed by 0x20e3 is dropped together with it.
                    if (ls == 0x20e3)
                    {
                        i++;
                        continue;
                    }
                }

                // Builds the result by string concatenation, making one new string per kept char.
                re += hs;
            }

            return re;
        }
        
        /// <summary>
        /// Runs the same tests as FilterEmojiCharacter, but returns true at the first char that
        /// method would drop.
        /// </summary>
        public static bool IsEmojiCharacter(string substring)
        {
            for (var i = 0; i < substring.Length; i++)
            {
                var hs = substring[i];
                if (0xd800 <= hs && hs <= 0xdbff)
                {
                    if (substring.Length > i + 1)
                    {
                        var ls = substring[i + 1];
                        var uc = ((hs - 0xd800) * 0x400) + (ls - 0xdc00) + 0x10000;
                        if (0x1d000 <= uc && uc <= 0x1f77f)
                        {
                            return true;
                        }
                    }
                }
                else
                {
                    if (0x2100 <= hs && hs <= 0x27ff)
                    {
                        return true;
                    }

                    if (0x2b05 <= hs && hs <= 0x2b07)
                    {
                        return true;
                    }

                    if (0x2934 <= hs && hs <= 0x2935)
                    {
                        return true;
                    }

                    if (0x3297 <= hs && hs <= 0x3299)
                    {
                        return true;
                    }

                    if (hs == 0xa9 || hs == 0xae || hs == 0x303d ||
                        hs == 0x3030 || hs == 0x2b55 || hs == 0x2b1c ||
                        hs == 0x2b1b || hs == 0x2b50)
                    {
                        return true;
                    }
                }

                if (substring.Length > i + 1)
                {
                    var ls = substring[i + 1];
                    if (ls == 0x20e3)
                    {
                        return true;
                    }
                }
            }
            return false;
        }
    }
}
