// Stand-in for Unity's UnityEngine, not the engine: only what the plug-ins and the example call.
using System;

namespace UnityEngine{
	public class ScriptableObject : Object {
		public static T CreateInstance<T>() where T : ScriptableObject {
			return Activator.CreateInstance<T>();
		}
	}
}
