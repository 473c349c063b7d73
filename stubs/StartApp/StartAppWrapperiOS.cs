// Stand-in for the StartApp SDK's iOS wrapper, an ad service not rebuilt here: only the types the plug-in names.
namespace StartApp{
	public class StartAppWrapperiOS {
		public enum BannerPosition { BOTTOM, TOP }
		public class STABannerProperties {
			public string delegateName;
		}
	}
}
