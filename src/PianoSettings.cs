/*
 * Caches, on first access, the Resources asset named by PluginConfigs, falling back to a new empty
 * instance when that asset is missing.
 */
using UnityEngine;

public class PianoSettings : ScriptableObject {
	private static PianoSettings instance = null;
	public string GameID;
	public string JsonFromBase;
	public static PianoSettings Instance{
		get{
			if(instance==null)
			{
				instance=Resources.Load(PluginConfigs.PIANO_SETTINGS_NAME) as PianoSettings;
				if(instance==null)
				{
					instance=ScriptableObject.CreateInstance<PianoSettings>();
				}
			}
			return instance;
		}
	}
}
