using System;
using System.Collections.Generic;
using System.Globalization;
using System.Text;

namespace TinyJSON {
	/// <summary>
	/// Reads standard JSON (RFC 8259) and reports it to a Handler. Integers that fit in an int are
	/// reported with Int, every other number with Double. A leading byte order mark is skipped.
	/// One Parser can load any number of documents, one at a time.
	/// </summary>
	public class Parser {
		/// <summary>
		/// Deeper nesting is reported as malformed, so hostile input cannot exhaust the stack.
		/// </summary>
		private const int MAX_DEPTH = 512;

		private string mText;
		private int mPos;
		private int mDepth;
		private Handler mHandler;
		private readonly StringBuilder mBuilder = new StringBuilder();

		/// <summary>
		/// Sends the document's events to handler. Returns false, without throwing, when the text
		/// is not one well-formed JSON value (events sent before the fault are not taken back) or
		/// when the handler returns false. A null document throws ArgumentNullException.
		/// </summary>
		public bool Load(string document, Handler handler) {
			if (document == null) {
				throw new ArgumentNullException("document");
			}
			if (handler == null) {
				throw new ArgumentNullException("handler");
			}
			mText = document;
			mPos = 0;
			mDepth = 0;
			mHandler = handler;
			try {
				if (mPos < mText.Length && mText[mPos] == '\uFEFF') {
					++mPos;
				}
				SkipSpace();
				if (!ParseValue()) {
					return false;
				}
				SkipSpace();
				return mPos == mText.Length;
			}
			finally {
				mText = null;
				mHandler = null;
				mBuilder.Length = 0;
			}
		}

		/// <summary>
		/// Builds the document as a Node tree; null when the text is not well-formed JSON.
		/// </summary>
		public Node Load(string document) {
			NodeBuilder builder = new NodeBuilder();
			return Load(document, builder) ? builder.Result : null;
		}

		private char Peek() {
			return mPos < mText.Length ? mText[mPos] : '\0';
		}

		private void SkipSpace() {
			while (mPos < mText.Length) {
				char c = mText[mPos];
				if (c != ' ' && c != '\t' && c != '\n' && c != '\r') {
					return;
				}
				++mPos;
			}
		}

		private bool ParseValue() {
			if (mPos >= mText.Length) {
				return false;
			}
			switch (mText[mPos]) {
				case '{':
					return ParseTable();
				case '[':
					return ParseArray();
				case '"':
					string s;
					return ParseString(out s) && mHandler.String(s);
				case 't':
					return Literal("true") && mHandler.Bool(true);
				case 'f':
					return Literal("false") && mHandler.Bool(false);
				case 'n':
					return Literal("null") && mHandler.Null();
				default:
					return ParseNumber();
			}
		}

		private bool Literal(string word) {
			if (string.CompareOrdinal(mText, mPos, word, 0, word.Length) != 0) {
				return false;
			}
			mPos += word.Length;
			return true;
		}

		private bool ParseTable() {
			if (++mDepth > MAX_DEPTH) {
				return false;
			}
			++mPos;
			if (!mHandler.StartTable()) {
				return false;
			}
			SkipSpace();
			if (Peek() == '}') {
				++mPos;
				--mDepth;
				return mHandler.EndTable();
			}
			while (true) {
				if (Peek() != '"') {
					return false;
				}
				string key;
				if (!ParseString(out key) || !mHandler.Key(key)) {
					return false;
				}
				SkipSpace();
				if (Peek() != ':') {
					return false;
				}
				++mPos;
				SkipSpace();
				if (!ParseValue()) {
					return false;
				}
				SkipSpace();
				char c = Peek();
				if (c == ',') {
					++mPos;
					SkipSpace();
				}
				else if (c == '}') {
					++mPos;
					--mDepth;
					return mHandler.EndTable();
				}
				else {
					return false;
				}
			}
		}

		private bool ParseArray() {
			if (++mDepth > MAX_DEPTH) {
				return false;
			}
			++mPos;
			if (!mHandler.StartArray()) {
				return false;
			}
			SkipSpace();
			if (Peek() == ']') {
				++mPos;
				--mDepth;
				return mHandler.EndArray();
			}
			while (true) {
				if (!ParseValue()) {
					return false;
				}
				SkipSpace();
				char c = Peek();
				if (c == ',') {
					++mPos;
					SkipSpace();
				}
				else if (c == ']') {
					++mPos;
					--mDepth;
					return mHandler.EndArray();
				}
				else {
					return false;
				}
			}
		}

		/// <summary>
		/// Reads a quoted string at mPos. Raw control characters, unknown escapes and unpaired
		/// \u surrogates are faults; a \u high surrogate must be followed by a \u low surrogate.
		/// </summary>
		private bool ParseString(out string value) {
			value = null;
			++mPos;
			mBuilder.Length = 0;
			while (true) {
				int start = mPos;
				while (mPos < mText.Length) {
					char c = mText[mPos];
					if (c == '"' || c == '\\' || c < ' ') {
						break;
					}
					++mPos;
				}
				mBuilder.Append(mText, start, mPos - start);
				if (mPos >= mText.Length) {
					return false;
				}
				char stop = mText[mPos++];
				if (stop == '"') {
					value = mBuilder.ToString();
					return true;
				}
				if (stop != '\\' || mPos >= mText.Length) {
					return false;
				}
				char escape = mText[mPos++];
				switch (escape) {
					case '"': mBuilder.Append('"'); break;
					case '\\': mBuilder.Append('\\'); break;
					case '/': mBuilder.Append('/'); break;
					case 'b': mBuilder.Append('\b'); break;
					case 'f': mBuilder.Append('\f'); break;
					case 'n': mBuilder.Append('\n'); break;
					case 'r': mBuilder.Append('\r'); break;
					case 't': mBuilder.Append('\t'); break;
					case 'u':
						int unit;
						if (!ReadHex4(out unit)) {
							return false;
						}
						if (unit >= 0xD800 && unit <= 0xDBFF) {
							int low;
							if (Peek() != '\\' || mPos + 1 >= mText.Length || mText[mPos + 1] != 'u') {
								return false;
							}
							mPos += 2;
							if (!ReadHex4(out low) || low < 0xDC00 || low > 0xDFFF) {
								return false;
							}
							mBuilder.Append((char)unit).Append((char)low);
						}
						else if (unit >= 0xDC00 && unit <= 0xDFFF) {
							return false;
						}
						else {
							mBuilder.Append((char)unit);
						}
						break;
					default:
						return false;
				}
			}
		}

		private bool ReadHex4(out int unit) {
			unit = 0;
			if (mPos + 4 > mText.Length) {
				return false;
			}
			for (int i = 0; i < 4; ++i) {
				char c = mText[mPos++];
				int digit;
				if (c >= '0' && c <= '9') {
					digit = c - '0';
				}
				else if (c >= 'a' && c <= 'f') {
					digit = c - 'a' + 10;
				}
				else if (c >= 'A' && c <= 'F') {
					digit = c - 'A' + 10;
				}
				else {
					return false;
				}
				unit = unit * 16 + digit;
			}
			return true;
		}

		private static bool IsDigit(char c) {
			return c >= '0' && c <= '9';
		}

		/// <summary>
		/// Strict JSON number grammar: no leading zeros, no bare '.', no '+' sign. A number too
		/// large for a double (such as 1e400) is a fault.
		/// </summary>
		private bool ParseNumber() {
			int start = mPos;
			if (Peek() == '-') {
				++mPos;
			}
			if (Peek() == '0') {
				++mPos;
			}
			else if (IsDigit(Peek())) {
				while (IsDigit(Peek())) {
					++mPos;
				}
			}
			else {
				return false;
			}
			bool integral = true;
			if (Peek() == '.') {
				integral = false;
				++mPos;
				if (!IsDigit(Peek())) {
					return false;
				}
				while (IsDigit(Peek())) {
					++mPos;
				}
			}
			if (Peek() == 'e' || Peek() == 'E') {
				integral = false;
				++mPos;
				if (Peek() == '+' || Peek() == '-') {
					++mPos;
				}
				if (!IsDigit(Peek())) {
					return false;
				}
				while (IsDigit(Peek())) {
					++mPos;
				}
			}
			string text = mText.Substring(start, mPos - start);
			int i;
			if (integral && int.TryParse(text, NumberStyles.AllowLeadingSign, CultureInfo.InvariantCulture, out i)) {
				return mHandler.Int(i);
			}
			double d;
			if (!double.TryParse(text, NumberStyles.Float, CultureInfo.InvariantCulture, out d) || double.IsInfinity(d)) {
				return false;
			}
			return mHandler.Double(d);
		}

		/// <summary>
		/// Builds a Node tree from parse events; Result is the root once the value is complete.
		/// </summary>
		private class NodeBuilder : Handler {
			private readonly Stack<Node> mOpen = new Stack<Node>();
			private string mKey;

			public Node Result { get; private set; }

			private bool Add(Node value) {
				if (mOpen.Count == 0) {
					if (Result != null) {
						return false;
					}
					Result = value;
					return true;
				}
				Node parent = mOpen.Peek();
				if (parent.IsTable) {
					if (mKey == null) {
						return false;
					}
					parent.SetMember(mKey, value);
					mKey = null;
				}
				else {
					parent.Append(value);
				}
				return true;
			}

			private bool Open(Node container) {
				if (!Add(container)) {
					return false;
				}
				mOpen.Push(container);
				return true;
			}

			private bool Close(bool table) {
				if (mOpen.Count == 0 || mOpen.Peek().IsTable != table || mKey != null) {
					return false;
				}
				mOpen.Pop();
				return true;
			}

			public bool StartTable() {
				return Open(Node.NewTable());
			}

			public bool EndTable() {
				return Close(true);
			}

			public bool StartArray() {
				return Open(Node.NewArray());
			}

			public bool EndArray() {
				return Close(false);
			}

			public bool Key(string key) {
				if (mOpen.Count == 0 || !mOpen.Peek().IsTable || mKey != null || key == null) {
					return false;
				}
				mKey = key;
				return true;
			}

			public bool Null() {
				return Add(Node.NewNull());
			}

			public bool Bool(bool b) {
				return Add(b);
			}

			public bool Int(int i) {
				return Add(i);
			}

			public bool Double(double d) {
				return Add(d);
			}

			public bool String(string s) {
				return Add(s);
			}
		}
	}
}
