using UnityEngine;
using VALDATEC.StartApp;

namespace VALDATEC{
	public class AdAPI : VALDATECSingleton<AdAPI> {
		// Hands on to the StartApp plugin, so every banner goes through its retry counter.
		public void CreateAdBanner(TextAnchor textAnchor){
			StartAppAPI.Instance.CreateBannerAd(textAnchor);
		}
	}
}
