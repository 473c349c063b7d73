// Does Unity's part and no more: the scene's one object with the three init scripts, each Awake
// running as it is added, then each argument sent as a message, as a UI button or the game would.
using UnityEngine;
using VALDATEC.StartApp;

GameObject scene = new GameObject("Scene");
scene.AddComponent<NativeInit>();
scene.AddComponent<StartAppInit>();
scene.AddComponent<PianoInit>();
foreach(string message in args)
{
	scene.SendMessage(message, SendMessageOptions.DontRequireReceiver);
	StartAppAPI.Instance.gameObject.SendMessage(message, SendMessageOptions.DontRequireReceiver);
}
