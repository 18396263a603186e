using System;
using System.Collections.Generic;
using System.Globalization;

namespace TinyJSON {
	/// <summary>
	/// One JSON value: a table (object), array, string, number, bool or null.
	/// Reading a key or index that is not there gives a shared "none" node rather than null, so
	/// lookups chain (n["a"]["b"]) and the result can be tested: IsAny() and the truth test are
	/// false, casts give the type's default (0, false, null string) and ToString gives "".
	/// </summary>
	public class Node : Writer {
		private enum Kind {
			NONE,
			NULL,
			BOOL,
			INT,
			DOUBLE,
			STRING,
			ARRAY,
			TABLE
		}

		private static readonly Node sNone = new Node(Kind.NONE);

		private readonly Kind mKind;
		private bool mBool;
		private int mInt;
		private double mDouble;
		private string mString;
		private List<Node> mArray;
		private Dictionary<string, Node> mTable;
		// Table keys in insertion order, so printing keeps the document's order.
		private List<string> mKeys;

		private Node(Kind kind) {
			mKind = kind;
			if (kind == Kind.ARRAY) {
				mArray = new List<Node>();
			}
			else if (kind == Kind.TABLE) {
				mTable = new Dictionary<string, Node>();
				mKeys = new List<string>();
			}
		}

		/// <summary>
		/// An empty table (JSON object).
		/// </summary>
		public static Node NewTable() {
			return new Node(Kind.TABLE);
		}

		internal static Node NewArray() {
			return new Node(Kind.ARRAY);
		}

		internal static Node NewNull() {
			return new Node(Kind.NULL);
		}

		internal bool IsTable {
			get { return mKind == Kind.TABLE; }
		}

		/// <summary>
		/// A table member; the none node when missing or when this is not a table. Setting needs a
		/// table; setting null (or a none node) removes the key.
		/// </summary>
		public Node this[string key] {
			get {
				Node value;
				if (mKind == Kind.TABLE && key != null && mTable.TryGetValue(key, out value)) {
					return value;
				}
				return sNone;
			}
			set {
				if (mKind != Kind.TABLE) {
					throw new InvalidOperationException("TinyJSON: a key can only be set on a table");
				}
				if (key == null) {
					throw new ArgumentNullException("key");
				}
				if (value == null || value.mKind == Kind.NONE) {
					if (mTable.Remove(key)) {
						mKeys.Remove(key);
					}
					return;
				}
				SetMember(key, value);
			}
		}

		/// <summary>
		/// An array element; the none node when out of range or when this is not an array.
		/// Setting needs an array; an index past the end pads with nulls, and null sets a JSON null.
		/// </summary>
		public Node this[int index] {
			get {
				if (mKind == Kind.ARRAY && index >= 0 && index < mArray.Count) {
					return mArray[index];
				}
				return sNone;
			}
			set {
				if (mKind != Kind.ARRAY) {
					throw new InvalidOperationException("TinyJSON: an index can only be set on an array");
				}
				if (index < 0) {
					throw new ArgumentOutOfRangeException("index");
				}
				if (value == null || value.mKind == Kind.NONE) {
					value = NewNull();
				}
				while (mArray.Count <= index) {
					mArray.Add(NewNull());
				}
				mArray[index] = value;
			}
		}

		internal void SetMember(string key, Node value) {
			if (!mTable.ContainsKey(key)) {
				mKeys.Add(key);
			}
			mTable[key] = value;
		}

		internal void Append(Node value) {
			mArray.Add(value);
		}

		/// <summary>
		/// Members of a table or elements of an array; 0 for any other value.
		/// </summary>
		public int Count {
			get {
				if (mKind == Kind.TABLE) {
					return mKeys.Count;
				}
				if (mKind == Kind.ARRAY) {
					return mArray.Count;
				}
				return 0;
			}
		}

		/// <summary>
		/// True for any value but a missing one or JSON null.
		/// </summary>
		public bool IsAny() {
			return mKind != Kind.NONE && mKind != Kind.NULL;
		}

		public bool IsString() {
			return mKind == Kind.STRING;
		}

		public bool IsBool() {
			return mKind == Kind.BOOL;
		}

		/// <summary>
		/// The truth test reads as Lua does: false for a missing node, JSON null and false, true
		/// for every other value (0 and "" included).
		/// </summary>
		public static bool operator true(Node node) {
			return IsTrue(node);
		}

		public static bool operator false(Node node) {
			return !IsTrue(node);
		}

		private static bool IsTrue(Node node) {
			return node != null && node.IsAny() && !(node.mKind == Kind.BOOL && !node.mBool);
		}

		public static implicit operator Node(string value) {
			if (value == null) {
				return NewNull();
			}
			Node node = new Node(Kind.STRING);
			node.mString = value;
			return node;
		}

		public static implicit operator Node(int value) {
			Node node = new Node(Kind.INT);
			node.mInt = value;
			return node;
		}

		public static implicit operator Node(double value) {
			Node node = new Node(Kind.DOUBLE);
			node.mDouble = value;
			return node;
		}

		public static implicit operator Node(bool value) {
			Node node = new Node(Kind.BOOL);
			node.mBool = value;
			return node;
		}

		/// <summary>
		/// A string as is, a number or bool as ToString gives it, a table or array as compact JSON;
		/// null for a missing node or JSON null.
		/// </summary>
		public static explicit operator string(Node node) {
			if (node == null || !node.IsAny()) {
				return null;
			}
			return node.ToString();
		}

		/// <summary>
		/// A number truncated toward zero (clamped to the int range), a numeric string parsed, a
		/// bool as 1 or 0; 0 for anything else.
		/// </summary>
		public static explicit operator int(Node node) {
			if (node == null) {
				return 0;
			}
			switch (node.mKind) {
				case Kind.INT:
					return node.mInt;
				case Kind.DOUBLE:
					return ToInt(node.mDouble);
				case Kind.BOOL:
					return node.mBool ? 1 : 0;
				case Kind.STRING:
					int i;
					if (int.TryParse(node.mString, NumberStyles.Integer, CultureInfo.InvariantCulture, out i)) {
						return i;
					}
					double d;
					if (double.TryParse(node.mString, NumberStyles.Float, CultureInfo.InvariantCulture, out d)) {
						return ToInt(d);
					}
					return 0;
				default:
					return 0;
			}
		}

		/// <summary>
		/// A number, a numeric string parsed, a bool as 1 or 0; 0 for anything else.
		/// </summary>
		public static explicit operator double(Node node) {
			if (node == null) {
				return 0;
			}
			switch (node.mKind) {
				case Kind.INT:
					return node.mInt;
				case Kind.DOUBLE:
					return node.mDouble;
				case Kind.BOOL:
					return node.mBool ? 1 : 0;
				case Kind.STRING:
					double d;
					if (double.TryParse(node.mString, NumberStyles.Float, CultureInfo.InvariantCulture, out d)) {
						return d;
					}
					return 0;
				default:
					return 0;
			}
		}

		/// <summary>
		/// A bool as is, a number as not zero, the string "true" (any case) as true; false for
		/// anything else.
		/// </summary>
		public static explicit operator bool(Node node) {
			if (node == null) {
				return false;
			}
			switch (node.mKind) {
				case Kind.BOOL:
					return node.mBool;
				case Kind.INT:
					return node.mInt != 0;
				case Kind.DOUBLE:
					return node.mDouble != 0;
				case Kind.STRING:
					bool b;
					return bool.TryParse(node.mString, out b) && b;
				default:
					return false;
			}
		}

		private static int ToInt(double d) {
			if (double.IsNaN(d)) {
				return 0;
			}
			if (d >= int.MaxValue) {
				return int.MaxValue;
			}
			if (d <= int.MinValue) {
				return int.MinValue;
			}
			return (int)d;
		}

		/// <summary>
		/// Sends this value to handler; a missing node is sent as null.
		/// </summary>
		public bool Write(Handler handler) {
			switch (mKind) {
				case Kind.BOOL:
					return handler.Bool(mBool);
				case Kind.INT:
					return handler.Int(mInt);
				case Kind.DOUBLE:
					return handler.Double(mDouble);
				case Kind.STRING:
					return handler.String(mString);
				case Kind.ARRAY:
					if (!handler.StartArray()) {
						return false;
					}
					for (int i = 0; i < mArray.Count; ++i) {
						if (!mArray[i].Write(handler)) {
							return false;
						}
					}
					return handler.EndArray();
				case Kind.TABLE:
					if (!handler.StartTable()) {
						return false;
					}
					for (int i = 0; i < mKeys.Count; ++i) {
						string key = mKeys[i];
						if (!handler.Key(key) || !mTable[key].Write(handler)) {
							return false;
						}
					}
					return handler.EndTable();
				default:
					return handler.Null();
			}
		}

		/// <summary>
		/// A string's own text (unquoted), a number in its shortest form (2.0 gives "2"), a bool as
		/// "true" or "false", a table or array as compact JSON; "" for a missing node or JSON null.
		/// </summary>
		public override string ToString() {
			switch (mKind) {
				case Kind.STRING:
					return mString;
				case Kind.BOOL:
					return mBool ? "true" : "false";
				case Kind.INT:
					return mInt.ToString(CultureInfo.InvariantCulture);
				case Kind.DOUBLE:
					return Printer.FormatDouble(mDouble);
				case Kind.ARRAY:
				case Kind.TABLE:
					return new Printer().String(this);
				default:
					return "";
			}
		}
	}
}
