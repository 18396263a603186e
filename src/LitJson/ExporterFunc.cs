/*
 * Delegate shapes: convert one value type into another, or write an object to a JsonWriter.
 */
namespace LitJson
{
    public delegate TValue ImporterFunc<TJson, TValue> (TJson input);
    public delegate void ExporterFunc<T> (T obj, JsonWriter writer);
}
