/*
 * Singleton that passes messages to Unity's Debug.Log, and errors to Debug.LogError.
 */
using UnityEngine;

namespace VALDATEC.Native{
	public class DebugAPI : VALDATECSingleton<DebugAPI> {
		public void Log(string message){
			Debug.Log(message);
		}
		public void LogError(string message){
			Debug.LogError(message);
		}
	}
}
