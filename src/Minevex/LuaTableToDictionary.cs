/*
 * Splits text of the form {k=v,k2=v2} into a string dictionary. Top-level commas end pairs, an '='
 * switches from key to value, and a braced value is copied whole, nested commas included.
 * Whitespace is kept in keys and values. The dictionary is a field, so repeated Parse calls on one
 * instance add to the same dictionary, and a key seen before makes Add throw.
 */
using System.Collections.Generic;
using UnityEngine;
using LuaInterface;
using System;

namespace Minevex
{
    public class LuaTableToDictionary
    {
        string luatable = string.Empty;
        Dictionary<string, string> dic = new Dictionary<string, string>();

        public LuaTableToDictionary()
        {
            
        }

        public Dictionary<string, string> Parse(string luatable)
        {
            this.luatable = luatable;
            // Requires a non-empty string whose first and last characters are braces.
            if (luatable[0] != '{')
            {
                throw new Exception("Parse failure， format error(Must begin with {)");
            }
            if (luatable[luatable.Length - 1] != '}')
            {
                throw new Exception("Parse failure， format error(Must end with})");
            }
            string key = string.Empty;
            string value = string.Empty;
            bool b_key = true;
            for (int i = 1; i < luatable.Length; i++)
            {
                // The closing brace stores the last pair. "{a=1,b={x=2}}" gives a→1 and b→{x=2},
                // and "{}" stores an empty key with an empty value.
                if (((i + 1) == luatable.Length) && luatable[i] == '}')
                {
                    dic.Add(key, value);
                    key = string.Empty;
                    value = string.Empty;
                    break;
                }

                if (luatable[i] == ',')
                {
                    dic.Add(key, value);
                    key = string.Empty;
                    value = string.Empty;
                    b_key = true;
                }
                else if (luatable[i] == '=')
                {
                    b_key = false;
                }
                else if (luatable[i] == '{')
                {
                    // Copies from this brace through its matching close into the value and moves i
                    // onto that close, so inner commas and '=' are not read as separators.
                    int kuohao = 0;
                    for (int j = i; j < luatable.Length; j ++)
                    {
                        value += luatable[j];
                        if (luatable[j] == '{')
                        {
                            kuohao++;
                        }
                        if (luatable[j] == '}')
                        {
                            kuohao--;
                            if(kuohao == 0)
                            {
                                i = j;
                                break;
                            }
                        }
                    }
                }
                else if (b_key)
                {
                    key += luatable[i];
                }
                else
                {
                    value += luatable[i];
                }
            }

            return dic;
        }
    }
}
