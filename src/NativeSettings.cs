/*
 * Caches the settings asset loaded from Resources under the PluginConfigs name on first access, or
 * a new empty instance when no such asset exists.
 */
using UnityEngine;

public class NativeSettings : ScriptableObject {
	private static NativeSettings instance = null;
	public string GameID;
	public string JsonFromBase;
	public static NativeSettings Instance{
		get{
			if(instance==null)
			{
				instance=Resources.Load(PluginConfigs.NATIVE_SETTINGS_NAME) as NativeSettings;
				if(instance==null)
				{
					instance=ScriptableObject.CreateInstance<NativeSettings>();
				}
			}
			return instance;
		}
	}
}
