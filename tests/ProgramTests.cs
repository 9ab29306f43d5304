/*
 * Runs the example once with scores 12 and 5, capturing everything it prints and how long it took;
 * each fact then checks that output or the static state the run left in PlayerPrefs,
 * RenderSettings and the scene.
 */
using System;
using System.IO;
using UnityEngine;
using Xunit;

public class ProgramTests {
	static TimeSpan took;
	/// <summary>
	/// Set by a static initializer, so every fact shares this one run.
	/// </summary>
	static readonly string output = Run();

	static string Run() {
		var writer = new StringWriter();
		Console.SetOut(writer);
		var start = DateTime.Now;
		Program.Main(new[] { "12", "5" });
		took = DateTime.Now - start;
		return writer.ToString();
	}

	[Fact]
	public void Ads() {
		Assert.StartsWith("Banner YOUR_BANNER_AD_UNIT_ID\n", output);
		Assert.EndsWith("Play\nLoaded Play\nInterstitial YOUR_INTERSTITIAL_AD_UNIT_ID\n", output);
	}

	[Fact]
	public void ScoreLabels() => Assert.Contains("Best 12, Last 5,", output);

	[Fact]
	public void WorldColour() {
		var saved = new Color(PlayerPrefs.GetFloat("Background_r"), PlayerPrefs.GetFloat("Background_g"), PlayerPrefs.GetFloat("Background_b"));
		Assert.True(saved.r * saved.g * saved.b > 0);
		Assert.Equal(saved * 0.5f, RenderSettings.fogColor);
		Assert.Equal(saved, GameObject.FindWithTag("MainCamera").GetComponent<CameraScript>().skybox.colors["_Tint"]);
	}

	[Fact]
	public void CameraFollow() => Assert.Contains("camera Vector3 { x = 0, y = 3, z = 5 }", output);

	[Fact]
	public void SceneLoadsAfterDelay() {
		Assert.Equal("Play", Application.loadedLevelName);
		// The stub's Invoke sleeps for each delay before calling, so the load delays show up in
		// this elapsed time.
		Assert.True(took >= TimeSpan.FromSeconds(1));
	}
}
