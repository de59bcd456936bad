// Stand-in for SimpleJSON (the single-file JSON reader widely copied into Unity projects): JSON.Parse gives a
// JSONNode; node["key"] gives the child (a missing key, or a key of a node that is not an object, gives an empty node,
// never null); AsFloat reads a number or a numeric string, else 0. Parsing is handed on to System.Text.Json
// (comments and trailing commas allowed); malformed text throws System.Text.Json.JsonException.
using System.Globalization;
using System.Text.Json;

namespace SimpleJSON
{
	public static class JSON
	{
		public static JSONNode Parse(string aJSON)
		{
			JsonDocumentOptions options = new JsonDocumentOptions
			{
				AllowTrailingCommas = true,
				CommentHandling = JsonCommentHandling.Skip
			};
			using (JsonDocument document = JsonDocument.Parse(aJSON, options))
			{
				return new JSONNode(document.RootElement.Clone());
			}
		}
	}

	public class JSONNode
	{
		private readonly JsonElement element;
		private readonly bool present;

		internal JSONNode(JsonElement element)
		{
			this.element = element;
			present = true;
		}

		private JSONNode()
		{
		}

		public virtual JSONNode this[string aKey]
		{
			get
			{
				if (present && element.ValueKind == JsonValueKind.Object && element.TryGetProperty(aKey, out JsonElement child))
					return new JSONNode(child);
				return new JSONNode();
			}
		}

		public virtual float AsFloat
		{
			get
			{
				if (!present)
					return 0f;
				if (element.ValueKind == JsonValueKind.Number && element.TryGetDouble(out double number))
					return (float)number;
				if (element.ValueKind == JsonValueKind.String
					&& float.TryParse(element.GetString(), NumberStyles.Float, CultureInfo.InvariantCulture, out float parsed))
					return parsed;
				return 0f;
			}
		}
	}
}
