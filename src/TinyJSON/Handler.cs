namespace TinyJSON {
	/// <summary>
	/// Receives a JSON value as events in document order: a table is StartTable, then Key and one
	/// value for each member, then EndTable; an array is StartArray, its values, then EndArray.
	/// Returning false stops the producer, which then reports failure.
	/// </summary>
	public interface Handler {
		bool StartTable();
		bool EndTable();
		bool StartArray();
		bool EndArray();
		bool Key(string key);
		bool Null();
		bool Bool(bool b);
		bool Int(int i);
		bool Double(double d);
		bool String(string s);
	}
}
