// Stand-in for Unity's UnityEngine, not the engine: only what the plug-ins and the example call.
namespace UnityEngine{
	public class MonoBehaviour : Component {
	}
}
