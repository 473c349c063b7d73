// Stand-in for Unity's UnityEngine, not the engine: only what the plug-ins and the example call.
using Newtonsoft.Json;

namespace UnityEngine{
	// Hands on to Newtonsoft.Json.
	public static class JsonUtility {
		public static T FromJson<T>(string json){
			return JsonConvert.DeserializeObject<T>(json);
		}
		public static void FromJsonOverwrite(string json, object objectToOverwrite){
			JsonConvert.PopulateObject(json, objectToOverwrite);
		}
	}
}
