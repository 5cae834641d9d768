// Stand-in for MiniJSON, a Unity JSON parser, on Json.NET.
using System.Linq;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace MiniJSON
{
	public static class Json
	{
		public static object Deserialize(string json) {
			try {
				// A null string throws here, while MiniJSON returns null.
				return Unwrap(JsonConvert.DeserializeObject<JToken>(json, new JsonSerializerSettings { DateParseHandling = DateParseHandling.None }));
			} catch (JsonException) {
				return null;
			}
		}

		static object Unwrap(JToken token) {
			if (token is JObject o) { return o.Properties().ToDictionary(p => p.Name, p => Unwrap(p.Value)); }
			if (token is JArray a) { return a.Select(Unwrap).ToList(); }
			return (token as JValue)?.Value;
		}
	}
}
