// Stand-in for Unity's UnityEngine, not the engine: only what the plug-ins and the example call.
namespace UnityEngine{
	public enum TextAnchor { UpperLeft, UpperCenter, UpperRight, MiddleLeft, MiddleCenter, MiddleRight, LowerLeft, LowerCenter, LowerRight }
}
