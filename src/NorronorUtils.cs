/*
 * Parses JSON text with MiniJSON into a string-keyed dictionary and reads a numeric code, a
 * message, or an AwardData's id, title and description, falling back to 0 or an empty string when
 * a key is absent.
 */
using System;
using System.Collections.Generic;

namespace com.norronor
{
	public class NorronorUtils
	{
		public static int ExtractCode(string json) {
			int code = 0;
			var jsonDictionary = MiniJSON.Json.Deserialize(json) as Dictionary<string, object>;
			// A parse that yields no dictionary, such as a top-level array, skips the lookup and
			// returns 0.
			if (jsonDictionary?.ContainsKey("code") == true) {
				code = Convert.ToInt32(jsonDictionary["code"]);
			}
			return code;
		}
		
		public static string ExtractMessage(string json) {
			string message = string.Empty;
			var jsonDictionary = MiniJSON.Json.Deserialize(json) as Dictionary<string, object>;
			if (jsonDictionary?.ContainsKey("message") == true) {
				message = Convert.ToString(jsonDictionary["message"]);
			}
			return message;
		}

		public static AwardData BuildAwardData(string json) {
			// Falling back to an empty dictionary makes such input yield AwardData(0, "", "").
			var jsonDictionary = MiniJSON.Json.Deserialize(json) as Dictionary<string, object> ?? new Dictionary<string, object>();
			return BuildAwardData(jsonDictionary);
		}

		public static AwardData BuildAwardData(Dictionary<string, object> fromJson) {
			uint id = 0;
			string title = string.Empty;
			string description = string.Empty;
			// Convert rounds a fractional number, so 2.5 gives 2, and a negative id throws
			// OverflowException.
			if (fromJson.ContainsKey("id")) { id = Convert.ToUInt32(fromJson["id"]); }
			if (fromJson.ContainsKey("title")) { title = fromJson["title"].ToString();}
			if (fromJson.ContainsKey("description")) { description = fromJson["description"].ToString(); }
			return new AwardData(id, title, description);
		}
	}
}
