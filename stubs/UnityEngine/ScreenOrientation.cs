// Stand-in for Unity's UnityEngine, not the engine: only what the plug-ins and the example call.
namespace UnityEngine{
	public enum ScreenOrientation { Portrait = 1, PortraitUpsideDown, LandscapeLeft, LandscapeRight, AutoRotation }
}
