// Stand-in for the MiniJSON script: Json.Deserialize turns JSON text into the shapes MiniJSON
// gives (Dictionary<string, object>, List<object>, long, double, string, bool, null). The parsing
// itself is done by System.Text.Json.
using System.Collections.Generic;
using System.Text.Json;

namespace MiniJSON
{
	public static class Json
	{
		/// <summary>The parsed value, or null when the text is null or not valid JSON.</summary>
		public static object Deserialize(string json)
		{
			if (json == null) return null;
			try
			{
				using (JsonDocument doc = JsonDocument.Parse(json))
				{
					return ToObject(doc.RootElement);
				}
			}
			catch (JsonException)
			{
				return null;
			}
		}

		static object ToObject(JsonElement e)
		{
			switch (e.ValueKind)
			{
			case JsonValueKind.Object:
				Dictionary<string, object> table = new Dictionary<string, object>();
				foreach (JsonProperty p in e.EnumerateObject())
				{
					table[p.Name] = ToObject(p.Value);
				}
				return table;
			case JsonValueKind.Array:
				List<object> array = new List<object>();
				foreach (JsonElement item in e.EnumerateArray())
				{
					array.Add(ToObject(item));
				}
				return array;
			case JsonValueKind.String:
				return e.GetString();
			case JsonValueKind.Number:
				// Whole numbers come back as long, the others as double, as in MiniJSON.
				string raw = e.GetRawText();
				long l;
				if (raw.IndexOfAny(new char[] { '.', 'e', 'E' }) == -1 && e.TryGetInt64(out l)) return l;
				return e.GetDouble();
			case JsonValueKind.True:
				return true;
			case JsonValueKind.False:
				return false;
			default:
				return null;
			}
		}
	}
}
