using System;

namespace VALDATEC.Native{
	/// <summary>
	/// The game's remote config, JSON like {"setting":{"stageToShowAd":"2"}}.
	/// </summary>
	[Serializable]
	public class RemoteConfig {
		public Setting setting = new Setting();
		public Setting getSetting(){
			return setting;
		}
	}
}
