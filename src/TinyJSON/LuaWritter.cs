/*
 * Walks a Lua value recursively and reports it to a TinyJSON Handler, dispatching on the type of
 * the value on top of the Lua stack. Tables with a positive length are written as arrays of
 * indices 1..len; others become objects of their string-keyed entries. _Write pops its value in
 * finally, so each call consumes exactly the value it reads. Write pushes the root and restores
 * the stack top even when an exception is thrown.
 */
using System;
using LuaInterface;

namespace TinyJSON {
	public class LuaWritter : TinyJSON.Writer {
		LuaTable root;
		LuaState luaState;
		int oldTop;

		public LuaWritter(LuaState state, LuaTable tbl) {
			root = tbl;
			luaState = state;
			oldTop = state.LuaGetTop();
		}

		public bool Write(Handler handler) {
			try{
				luaState.Push((LuaBaseRef)root);
				return _Write(handler);
			}finally{
				luaState.LuaSetTop(oldTop);
			}
		}

		private bool _Write(TinyJSON.Handler handler) {
			try {
				switch (luaState.LuaType(-1)) {
					case LuaTypes.LUA_TBOOLEAN :
						return handler.Bool(luaState.LuaToBoolean(-1));
					case LuaTypes.LUA_TNIL:
						return handler.Null();
					case LuaTypes.LUA_TNONE:
						return handler.Null();
					case LuaTypes.LUA_TNUMBER:
						double number = luaState.LuaToNumber(-1);
						// Whole numbers go out as ints, e.g. 3.0 gives 3 while 3.5 stays a double;
						// values beyond int range stay doubles.
						if (Math.Abs(number % 1d) < Double.Epsilon && number >= int.MinValue && number <= int.MaxValue){
							return handler.Int((int)number);
						}
						return handler.Double(number);
					case LuaTypes.LUA_TSTRING:
						return handler.String(luaState.LuaToString(-1));
					case LuaTypes.LUA_TTABLE:
						// A table with only non-sequence keys has length 0 and becomes an object;
						// a table with a sequence part is written as an array, so its string keys
						// are not written.
						int len = luaState.LuaObjLen(-1);
						if (len <= 0){
							if (!handler.StartTable()){ return false; }
							// Nil seeds LuaNext; each step pushes a key and a value, and the
							// recursive call pops the value, leaving the key for the next step.
							luaState.LuaPushNil();
							while (luaState.LuaNext(-2)){
								// Only string keys are written; other keys are left on the stack
								// for LuaNext, and their values are popped here.
								if (luaState.LuaType(-2) == LuaTypes.LUA_TSTRING){
									string key = luaState.LuaToString(-2);
									if (!handler.Key(key)){ return false; }
									if (!_Write(handler)){ return false; }
								}else{
									luaState.LuaPop(1);
								}
							}
							if (!handler.EndTable()){ return false; }
						}else{
							if (!handler.StartArray() ) {return false;}
							for (int i = 1; i <= len; ++i) {
								// LuaGetTable(-2) replaces the pushed index with t[i], which the
								// recursive call then pops.
								luaState.LuaPushInteger(i);
								luaState.LuaGetTable(-2);
								if (!_Write(handler)) {return false;}
							}
							if (!handler.EndArray()) {return false;}
						}
						return true;
					// Other types, such as functions, make no handler call.
					default:
						return true;
				}
			}finally{
				luaState.LuaPop(1);
			}
		}
	}
}
