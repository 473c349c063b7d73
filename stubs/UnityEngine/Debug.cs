// Stand-in for Unity's UnityEngine, not the engine: only what the plug-ins and the example call.
using System;

namespace UnityEngine{
	public static class Debug {
		public static void Log(object message){
			Console.WriteLine(message);
		}
		public static void LogError(object message){
			Console.Error.WriteLine(message);
		}
	}
}
