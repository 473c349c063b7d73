/*
 * Caches the Resources asset named by PluginConfigs on first access, or a new instance with empty
 * strings and AutoRotation orientation when the asset is missing.
 */
using UnityEngine;

public class StartAppSettings : ScriptableObject {
	private static StartAppSettings instance = null;
	public string GameID;
	public string JsonFromBase;
	public string DevID;
	public string AndroidAppID;
	public string IOSAppID;
	public ScreenOrientation ScreenOrientation = ScreenOrientation.AutoRotation;
	public static StartAppSettings Instance{
		get{
			if(instance==null)
			{
				instance=Resources.Load(PluginConfigs.STARTAPP_SETTINGS_NAME) as StartAppSettings;
				if(instance==null)
				{
					instance=ScriptableObject.CreateInstance<StartAppSettings>();
				}
			}
			return instance;
		}
	}
}
