using UnityEngine;
using VALDATEC.Native;
/// <summary>
/// Starts the native plugin from Awake, before any Start call in the scene.
/// </summary>
public class NativeInit : MonoBehaviour
{
    // Use this for initialization
    void Awake()
    {
        NativeAPI.Instance.Init();
    }
}
