// Stand-in for Unity's UnityEngine, not the engine: only what the plug-ins and the example call.
namespace UnityEngine{
	public class Object {
		public string name { get; set; }
		// There is one scene and no scene loading here, so nothing is ever unloaded.
		public static void DontDestroyOnLoad(Object target){
		}
	}
}
