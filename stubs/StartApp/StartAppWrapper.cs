// Stand-in for the StartApp SDK's wrapper, an ad service not rebuilt here: each call prints one line
// naming it and its arguments, so a run shows what the ad network was asked. No ads, no state.
using System;

namespace StartApp{
	public class StartAppWrapper {
		public enum BannerType { AUTOMATIC }
		public enum BannerPosition { BOTTOM, TOP }
		public static void init(){
			Asked("init");
		}
		public static void loadAd(){
			Asked("loadAd");
		}
		public static void showAd(){
			Asked("showAd");
		}
		public static void showSplash(){
			Asked("showSplash");
		}
		public static void disableReturnAds(){
			Asked("disableReturnAds");
		}
		public static void addBanner(BannerType bannerType, BannerPosition position){
			Asked("addBanner " + bannerType + " " + position);
		}
		public static void removeBanner(BannerPosition position){
			Asked("removeBanner " + position);
		}
		static void Asked(string call){
			Console.WriteLine("StartApp " + call);
		}
	}
}
