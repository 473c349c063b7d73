using UnityEngine;

public class PianoInit : MonoBehaviour
{
    // Use this for initialization
    void Awake()
    {
        // Starts the piano plugin from Awake, before any Start call.
        VALDATEC.Piano.PianoAPI.Instance.Init();
    }
}
