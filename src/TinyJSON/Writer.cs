namespace TinyJSON {
	/// <summary>
	/// A source of one JSON value, sent as events to a Handler.
	/// </summary>
	public interface Writer {
		/// <summary>
		/// Returns false when the handler stopped the write.
		/// </summary>
		bool Write(Handler handler);
	}
}
