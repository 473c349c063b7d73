/*
 * Serializable setting whose stageToShowAd is a string, null when the JSON lacks it.
 */
using System;

namespace VALDATEC.Native{
	[Serializable]
	public class Setting {
		public string stageToShowAd;
		public string getStageToShowAd(){
			return stageToShowAd;
		}
	}
}
