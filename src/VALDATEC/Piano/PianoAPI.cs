using UnityEngine;

namespace VALDATEC.Piano{
	public class PianoAPI : VALDATECSingleton<PianoAPI> 
	{
		// Use this for initialization
		public void Init () 
		{
			// Places the banner at the top of the screen as soon as the plugin starts.
			VALDATECSingleton<AdAPI>.Instance.CreateAdBanner (TextAnchor.UpperCenter);
		}
        void Awake()
        {
        }
		void Start () {
		
		}
		// Update is called once per frame
		void Update () {
		
		}
	}
}
