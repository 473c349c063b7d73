using UnityEngine;

namespace VALDATEC.Native{
	public class NativeAPI : VALDATECSingleton<NativeAPI> {
		public void Init(){
			DebugAPI.Instance.Log ("NativeAPI Init");
			// The JSON saved from the base is the game's remote config.
			string json = NativeSettings.Instance.JsonFromBase;
			if(!StringAPI.Instance.isEmpty(json))
			{
				GameAPI.Instance.setRemoteConfig(JsonUtility.FromJson<RemoteConfig>(json));
			}
		}
	}
}
