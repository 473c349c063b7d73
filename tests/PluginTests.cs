/*
 * Runs the example's scene under xUnit and checks, from captured console text, what the init
 * scripts and sent messages asked of the ad SDK. The static constructor writes the NativeSettings
 * asset, builds the scene and keeps its startup output and remote config. Each test then sends
 * messages through Send, which captures the console, and filters that output down to SDK calls
 * with Calls.
 */
using System;
using System.IO;
using System.Linq;
using UnityEngine;
using VALDATEC.Native;
using VALDATEC.StartApp;
using Xunit;

/// <summary>
/// The example's scene, built once: Unity's objects are static singletons and the console is one,
/// so the tests share it and, in one class, run one at a time.
/// </summary>
public class PluginTests {
	static GameObject scene;
	/// <summary>
	/// Console text printed while the three init scripts are added, checked by the first fact.
	/// </summary>
	static string start;
	/// <summary>
	/// Taken right after startup, because the stage theory later replaces the remote config by
	/// calling Init again.
	/// </summary>
	static RemoteConfig startConfig;

	static PluginTests(){
		Directory.CreateDirectory("Resources");
		// Written before the scene is built so that Resources.Load finds it under
		// Resources/<name>.json. JsonFromBase holds the remote config as an escaped JSON string
		// whose stageToShowAd is "2".
		File.WriteAllText("Resources/NativeSettings.json", "{\"JsonFromBase\": \"{\\\"setting\\\":{\\\"stageToShowAd\\\":\\\"2\\\"}}\"}");
		start = Capture(() => {
			scene = new GameObject("Scene");
			scene.AddComponent<NativeInit>();
			scene.AddComponent<StartAppInit>();
			scene.AddComponent<PianoInit>();
		});
		startConfig = GameAPI.Instance.getRemoteConfig();
	}

	/// <summary>
	/// Output and error go to one writer, so LogError lines are captured too; finally restores both
	/// streams even when the action throws.
	/// </summary>
	static string Capture(Action action){
		StringWriter output = new StringWriter();
		TextWriter standardOutput = Console.Out, standardError = Console.Error;
		Console.SetOut(output);
		Console.SetError(output);
		try{
			action();
		}finally{
			Console.SetOut(standardOutput);
			Console.SetError(standardError);
		}
		return output.ToString();
	}

	// Sends each message to the scene's object and to StartAppAPI's, as the example does.
	static string Send(params string[] messages){
		return Capture(() => {
			foreach(string message in messages)
			{
				scene.SendMessage(message, SendMessageOptions.DontRequireReceiver);
				StartAppAPI.Instance.gameObject.SendMessage(message, SendMessageOptions.DontRequireReceiver);
			}
		});
	}

	// What the ad network was asked.
	static string[] Calls(string output){
		// Trim drops the carriage return of Windows line ends; the "StartApp " prefix is what
		// StartAppWrapper prints for each call.
		return output.Split('\n').Select(line => line.Trim()).Where(line => line.StartsWith("StartApp ")).ToArray();
	}

	[Fact]
	public void SceneStartLoadsRemoteConfigInitialisesSdkAndPutsPianoBannerOnTop(){
		// The remote config's "2" must already be parsed by the end of startup, and the SDK calls
		// must come in this order.
		Assert.StartsWith("NativeAPI Init", start);
		Assert.Equal("2", startConfig.getSetting().getStageToShowAd());
		Assert.Equal(new[]{"StartApp init", "StartApp loadAd", "StartApp addBanner AUTOMATIC TOP"}, Calls(start));
	}

	[Fact]
	public void BannersStopAtMaxTryHideAtTheLastPositionAndShowBannerStartsAgain(){
		// Skip(1) drops the call made for the first ShowBanner. The fourth request, UpperCenter,
		// adds no banner, and the output contains currentTry:4.
		string output = Send("ShowBanner", "TestShowBannerLowerCenter", "TestShowBannerLowerCenter", "TestShowBannerUpperCenter", "TestHideBanner", "ShowBanner");
		Assert.Contains("currentTry:4", output);
		Assert.Equal(new[]{"StartApp addBanner AUTOMATIC BOTTOM", "StartApp addBanner AUTOMATIC BOTTOM", "StartApp removeBanner BOTTOM", "StartApp addBanner AUTOMATIC TOP"}, Calls(output).Skip(1));
		// A middle anchor reuses the last position.
		Assert.Equal(new[]{"StartApp addBanner AUTOMATIC TOP"}, Calls(Capture(() => StartAppAPI.Instance.CreateBannerAd(TextAnchor.MiddleLeft))));
	}

	[Theory]
	[InlineData("TestLoadInterstitialAd", "StartApp loadAd")]
	[InlineData("TestShowInterstitialAd", "StartApp showAd", "StartApp loadAd")]
	[InlineData("ShowSplashAd", "StartApp showSplash")]
	[InlineData("DisabledReturnAd", "StartApp disableReturnAds")]
	public void ButtonsReachTheSdk(string message, params string[] calls){
		Assert.Equal(calls, Calls(Send(message)));
	}

	[Theory]
	[InlineData("2", 2)]
	[InlineData("", 3)]
	[InlineData("0", 3)]
	[InlineData("x", 3)]
	public void EveryStageToShowAdthStageShowsAnAdElseThird(string stageToShowAd, int every){
		NativeSettings.Instance.JsonFromBase = "{\"setting\":{\"stageToShowAd\":\"" + stageToShowAd + "\"}}";
		NativeAPI.Instance.Init();
		// Runs 2*every stages, for example 4 for "2", so exactly two stages show an ad, every
		// stages apart. Only the gap between them is checked, not where the first falls.
		string[] stages = Enumerable.Range(0, 2 * every).Select(stage => string.Join(" ", Calls(Send("LoadAndShowInterstitialAd")))).ToArray();
		int[] shown = Enumerable.Range(0, stages.Length).Where(stage => stages[stage] == "StartApp showAd StartApp loadAd").ToArray();
		Assert.Equal(2, shown.Length);
		Assert.Equal(every, shown[1] - shown[0]);
		Assert.All(stages.Where((calls, stage) => !shown.Contains(stage)), calls => Assert.Equal("StartApp loadAd", calls));
		// A value that is not a number is named, in quotes, in the output.
		if(stageToShowAd == "x")
		{
			Assert.Contains("'x'", Send("LoadAndShowInterstitialAd"));
		}
	}

	[Fact]
	public void SettingsLoadTheirAssetOnceElseADefault(){
		// The asset is deleted as soon as it is loaded, so the checks below pass only if Instance
		// keeps that first load.
		File.WriteAllText("Resources/PianoSettings.json", "{\"GameID\": \"piano\"}");
		PianoSettings piano = PianoSettings.Instance;
		File.Delete("Resources/PianoSettings.json");
		Assert.Equal("piano", piano.GameID);
		Assert.Same(piano, PianoSettings.Instance);
		// No StartAppSettings asset is written here, so its default orientation is the one seen.
		Assert.Equal(ScreenOrientation.AutoRotation, StartAppSettings.Instance.ScreenOrientation);
		Assert.Same(StartAppSettings.Instance, StartAppSettings.Instance);
	}
}
