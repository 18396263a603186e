/*
 * Converts between JSON text and Lua tables on the shared Lua state through TinyJSON. Parsing
 * feeds a LuaHandler, and writing walks a table with a LuaWritter into a Printer. Exceptions
 * raised while parsing or printing are logged and give null. The two file imports differ only in
 * whether the key set through Key is used.
 */
using System;
using LuaInterface;

namespace Minevex
{
	public static class Json
	{
		private static string key = null;
        
		public static string Key
        {
            set
            {
                // With SECURE_SETTING off the key stays null, so ImportFile loads as ImportFileNS
                // does.
                key = (Config.SECURE_SETTING ? value : null);
            }
        }

        public static LuaTable FromDocument(string document)
		{
            try
            {
                var handler = new TinyJSON.LuaHandler(LuaManager.Instance.LuaState);
                var parser = new TinyJSON.Parser();
                bool res = parser.Load(document, handler);
                // Finish runs even when Load fails, but the handler's result is returned only when
                // Load succeeds.
                handler.Finish();
                return res ? handler.Result : null;
            }
            catch(Exception e)
            {
                UnityEngine.Debug.LogError(e.Message);
                return null;
            }
		}

        public static string ToDocument(LuaTable root, bool pretty = false)
		{
            try 
            {
                var writer = new TinyJSON.LuaWritter(LuaManager.Instance.LuaState, root);
                // Output is always escaped; the caller's pretty flag only changes the layout.
                TinyJSON.Printer.Options options = new TinyJSON.Printer.Options
                {
                    pretty = pretty,
                    escape = true,
                };
                
                TinyJSON.Printer printer = new TinyJSON.Printer(options);
                return printer.String(writer);
            }
            catch(Exception e)
            {
                UnityEngine.Debug.LogError(e.Message);
                return null;
            }
		}

        public static string Export(LuaTable root, bool pretty = false)
		{
			return ToDocument(root, pretty);
		}

        public static LuaTable Import(string document)
		{
			return FromDocument(document);
		}

        public static LuaTable ImportFile(string path)
		{
            string document = ResourceManager.Instance.LoadString(path, key);
			return FromDocument(document);
		}
        
        public static LuaTable ImportFileNS(string path)
		{
            string document = ResourceManager.Instance.LoadString(path, null);
			return FromDocument(document);
		}
	}
}
