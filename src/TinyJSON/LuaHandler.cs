/*
 * Builds a Lua table on the Lua stack from TinyJSON parse callbacks. Each start call pushes a new
 * table, and each value is stored into the open table beneath it. Ending a nested container stores
 * it in its parent, while ending the outermost one takes it as Result and pops it. A stack of Info
 * records whether each open container is an array or a dictionary and, for arrays, how many items
 * it holds. Finish restores the stack height seen at construction.
 */
using System;
using System.Collections.Generic;
using LuaInterface;

namespace TinyJSON {
	internal class LuaHandler : Handler {
		private enum Type {
			ARRAY = 0,
			DICTIONARY = 1
		}

		/// <summary>
		/// count is the number of items already stored, so the next Lua index is count + 1.
		/// </summary>
		private class Info {
			public Type type;
			public int count;

			public Info(Type t) {
				type = t;
				count = 0;
			}
		}

		LuaState luaState;
		int oldTop;
		LuaTable root = null;
		private Stack<Info> typeStack = new Stack<Info>();


		public LuaHandler(LuaState state) {
			luaState = state;
			oldTop = luaState.LuaGetTop();
		}

		public LuaTable Result {
			get { return root; }
		}

		private int Count {
			get { return typeStack.Count; }
		}

		private bool Push(Type type) {
			if (Count > 0) {
				Info info = typeStack.Peek();
				// An array's table is on top, so the index is pushed here; in a dictionary, Key
				// has already pushed the key above the table.
				if (info.type == Type.ARRAY) {
					if (!luaState.lua_istable(-1)) {
						return false;
					}
					luaState.Push(info.count + 1);
				}
				else if (!luaState.lua_istable(-2) || !luaState.LuaIsString(-1)) {
					return false;
				}
			}
			luaState.LuaNewTable();
			typeStack.Push(new Info(type));
			return true;
		}

		private void Pop() {
			if (typeStack.Count > 1) {
				typeStack.Pop();
				// The stack holds parent, key, child; this sets parent[key] = child and pops both.
				luaState.LuaSetTable(-3);

				Info typeInfo = typeStack.Peek();
				if (typeInfo.type == Type.ARRAY) {
					++typeInfo.count;
				}
			}
			else if (typeStack.Count == 1) {
				typeStack.Pop();
				root = luaState.CheckLuaTable(-1);
				luaState.LuaPop(1);
			}
		}

		/// <summary>
		/// With no open container the value is ignored and true is returned.
		/// </summary>
		private bool Value<T>(T value) {
			if (Count > 0) {
				Info info = typeStack.Peek();
				if (info.type == Type.ARRAY) 
				{
					if (!luaState.lua_istable(-1)) {
						return false;
					}
					luaState.Push(info.count + 1);
				}
				else if (!luaState.lua_istable(-2) || !luaState.LuaIsString(-1)) {
					return false;
				}
				luaState.Push((object)value);
				luaState.LuaSetTable(-3);

				if (info.type == Type.ARRAY) {
					++info.count;
				}
			}
			return true;
		}

		public bool StartArray() {
			return Push(Type.ARRAY);
		}

		public bool StartTable() {
			return Push(Type.DICTIONARY);
		}

		public bool EndArray() {
			try {
				Pop();
				return true;
			}
			catch (Exception) {
				return false;
			}
		}

		public bool EndTable() {
			try {
				Pop();
				return true;
			}
			catch (Exception) {
				return false;
			}
		}

		public bool Null() {
			return Value<object>(null);
		}

		public bool Key(string key) {
			int keyInt = 0;
			// Numeric keys become Lua integers, so "3" fills t[3] rather than t["3"].
			if (Int32.TryParse(key, out keyInt)) {
				luaState.Push(keyInt);
				return true;
			}
			luaState.Push(key);
			return true;
		}

		public bool Bool(bool b) {
			return Value(b);
		}

		public bool String(string s) {
			return Value(s);
		}

		public bool Double(double d) {
			return Value(d);
		}

		public bool Int(int i) {
			return Value(i);
		}

		public void Finish() {
			luaState.LuaSetTop(oldTop);
		}
	}
}
