/*
 * Wraps the StartApp ad plugin behind a singleton: Init starts the wrapper and preloads an
 * interstitial, banners go top or bottom by TextAnchor under an attempt limit, and end-of-stage
 * calls show an interstitial only every Nth stage, preloading otherwise. The last anchor and
 * Android position stay in fields so ShowBanner and HideBanner reuse them.
 */
using UnityEngine;
using System;
using StartApp;
using VALDATEC.Native;

namespace VALDATEC.StartApp{
	public class StartAppAPI : VALDATECSingleton<StartAppAPI> {

		int currentEndStage = 1;
		/// <summary>
		/// Banner attempts made toward MAX_TRY; ShowBanner resets it to 0, so each reset allows three
		/// tries.
		/// </summary>
		int currentTryBanner = 1;
		/// <summary>
		/// The counter starts at 1, so only two banner requests go through before ShowBanner is
		/// first called.
		/// </summary>
		int MAX_TRY = 4;
		public void Init(){
			DebugAPI.Instance.Log ("StartAppAPI Init");
			StartInit ();
		}

		public void StartInit(){
			StartAppWrapper.init ();
			LoadInterstitialAd ();
		}

		public void SetStartAppOrientation(ScreenOrientation screenOrientation){
		}

		bool isBannerLoaded = false;

		TextAnchor currentAnchor;
		StartAppWrapperiOS.BannerPosition currentIOSBannerPosition;
		StartAppWrapper.BannerPosition currentAndroidBannerPosition;

		/// <summary>
		/// Concatenated from PluginConfigs parts and set as the banner properties' delegate name.
		/// </summary>
		string STARTAPPGO=PluginConfigs.VALDATEC_GO_ROOT + PluginConfigs.VALDATEC_ROOT +PluginConfigs.DOT+ PluginConfigs.STARTAPP_PLUGIN_NAME+PluginConfigs.DOT+PluginConfigs.STARTAPP_GAMEOBJECT_API_NAME;
		public void CreateBannerAd(TextAnchor textAnchor){
			currentAnchor = textAnchor;
			// Incremented before the check, so the call that reaches MAX_TRY is itself refused and
			// only logged.
			currentTryBanner++;
			if(currentTryBanner>=MAX_TRY)
			{
				DebugAPI.Instance.Log ("StartAppAPI CreateBannerAd currentTry:"+currentTryBanner.ToString());
				return;
			}

			StartAppWrapperiOS.STABannerProperties properties = new StartAppWrapperiOS.STABannerProperties ();
			properties.delegateName = STARTAPPGO;

			DebugAPI.Instance.Log ("StartAppAPI CreateBannerAd textAnchor."+textAnchor.ToString());

			switch(textAnchor)
			{
			case   TextAnchor.LowerLeft:
			case   TextAnchor.LowerCenter:
			case   TextAnchor.LowerRight:
				currentAndroidBannerPosition = StartAppWrapper.BannerPosition.BOTTOM;
				StartAppWrapper.addBanner(StartAppWrapper.BannerType.AUTOMATIC,currentAndroidBannerPosition);
				break;
			case   TextAnchor.UpperCenter:
			case   TextAnchor.UpperLeft:
			case   TextAnchor.UpperRight:
				currentAndroidBannerPosition = StartAppWrapper.BannerPosition.TOP;
				try{
					StartAppWrapper.addBanner(StartAppWrapper.BannerType.AUTOMATIC,currentAndroidBannerPosition);
				}catch(Exception){
				}
				break;
				
			// MiddleLeft, MiddleCenter and MiddleRight land here and reuse the last stored Android
			// position, or the field's default value if none was set yet.
			default:
				StartAppWrapper.addBanner(StartAppWrapper.BannerType.AUTOMATIC,currentAndroidBannerPosition);
				break;
			}
		}

		public void ShowBanner(){
			// Resetting to 0 lets the following CreateBannerAd run even after earlier refusals.
			currentTryBanner = 0;
			CreateBannerAd (currentAnchor);
		}

		public void HideBanner(){
			DebugAPI.Instance.Log ("StartAppAPI HideBanner ");
			// Uses the position stored by the last CreateBannerAd call.
			StartAppWrapper.removeBanner (currentAndroidBannerPosition);
		}
		
		public void LoadAndShowInterstitialAd()
		{
			DebugAPI.Instance.Log ("StartAppAPI LoadAndShowInterstitialAd");
			// Stays 3 when the remote setting is empty or non-positive, or when fetching or
			// parsing it throws; the exception is only logged.
			int stageToAd = 3;
			try{
				String result = VALDATECSingleton<GameAPI>.Instance.getRemoteConfig().getSetting().getStageToShowAd();
				if(!StringAPI.Instance.isEmpty(result) && int.Parse(result)>0){
					stageToAd = int.Parse(result);
				}
			}catch(Exception e){
				DebugAPI.Instance.LogError(e.Message);
			}
			// With stageToAd 3 and the counter starting at 1, calls one and two preload and call
			// three shows; then four and five load and six shows.
			if(currentEndStage % stageToAd == 0)
			{
				currentEndStage++;
				ShowInterstitialAd();
			}
			else {
				currentEndStage++;
				LoadInterstitialAd();
			}
		}
		
		public void ShowInterstitialAd()
		{
			DebugAPI.Instance.Log ("StartAppAPI ShowInterstitialAd ");
			StartAppWrapper.showAd ();
			// Loading right after showing prepares the next interstitial for the following show.
			StartAppWrapper.loadAd ();
		}
		public void LoadInterstitialAd()
		{
			DebugAPI.Instance.Log ("StartAppAPI LoadInterstitialAd ");
			StartAppWrapper.loadAd ();
		}
		
		public void ShowSplashAd()
		{
			DebugAPI.Instance.Log ("StartAppAPI ShowSplashAd ");
			StartAppWrapper.showSplash ();
		}

		public void DisabledReturnAd()
		{
			DebugAPI.Instance.Log ("StartAppAPI DisabledReturnAd ");
			StartAppWrapper.disableReturnAds ();
		}

		//Load Interstitial & Splash, Open Ad & Optional Handlers
		private void didLoadAd()
		{
		}
		
		private void failedLoadAd(string Error)
		{
		}
		
		private void didShowAd()
		{
		}
		
		private void failedShowAd(string Error)
		{
		}
		
		private void didCloseAd()
		{
		}
		
		//Optional Handler
		private void didClickAd()
		{
		}

		//Banner Handlers
		private void didDisplayBannerAd()
		{
		}
		private void failedLoadBannerAd(string Error)
		{
		}
		
		private void didClickBannerAd()
		{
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
