/// <summary>
/// Names shared by the plugins: the settings assets and the objects the singletons make.
/// </summary>
public class PluginConfigs {
	public const string NATIVE_SETTINGS_NAME = "NativeSettings";
	public const string PIANO_SETTINGS_NAME = "PianoSettings";
	public const string STARTAPP_SETTINGS_NAME = "StartAppSettings";
	// Singleton objects sit at the scene root, named after their class's full name.
	public const string VALDATEC_GO_ROOT = "";
	public const string VALDATEC_ROOT = "VALDATEC";
	public const string DOT = ".";
	public const string STARTAPP_PLUGIN_NAME = "StartApp";
	public const string STARTAPP_GAMEOBJECT_API_NAME = "StartAppAPI";
}
