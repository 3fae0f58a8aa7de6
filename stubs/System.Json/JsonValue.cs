// Substitut de System.Json (que NuGet ne sert pas ici) : JsonValue, ce que l'application en lit,
// sur System.Text.Json.
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text.Json;

namespace System.Json
{
	public class JsonValue : IEnumerable<JsonValue>
	{
		readonly JsonElement element;

		JsonValue (JsonElement element) { this.element = element; }

		public static JsonValue Load (TextReader textReader) => new JsonValue (JsonDocument.Parse (textReader.ReadToEnd ()).RootElement);

		public JsonValue this [string key] => new JsonValue (element.GetProperty (key));

		public IEnumerator<JsonValue> GetEnumerator () => element.EnumerateArray ().Select (e => new JsonValue (e)).GetEnumerator ();

		IEnumerator IEnumerable.GetEnumerator () => GetEnumerator ();

		public static implicit operator string (JsonValue value) => value.element.GetString ();

		public static implicit operator int (JsonValue value) => value.element.GetInt32 ();

		// Une chaîne est rendue entre guillemets, ses guillemets en \", les autres caractères tels quels
		public override string ToString () => element.ValueKind == JsonValueKind.String ? "\"" + element.GetString ().Replace ("\"", "\\\"") + "\"" : element.GetRawText ();
	}
}
