/*
 * Feeds scripted commands to Program.Main and checks the printed status lines. Run clears the
 * static object list and loaded scene first, since every run shares them. line[0] is the first
 * printed line, which is an ad line when an ad shows during the first command.
 */
using System;
using System.IO;
using GoogleMobileAds.Api;
using UnityEngine;
using UnityEngine.Advertisements;
using UnityEngine.SceneManagement;
using Xunit;
public class GameTests {
	static string[] Run(string script) {
		GameObject.all.Clear();
		SceneManager.loaded = null;
		var output = new StringWriter();
		Console.SetIn(new StringReader(script));
		Console.SetOut(output);
		Program.Main();
		return output.ToString().TrimEnd().Split('\n');
	}
	[Fact]
	public void DetonatorRunsTheCinematic() {
		// Per the asserts, Explosion appears between 3.98 and 4.08 s after the Detonator hit.
		var line = Run("wait 1\nhit Tree\nhit Detonator\nwait 0.02\nwait 3.96\nwait 0.1\nwait 5");
		Assert.Equal(line[1] + " Tree", line[2]);
		Assert.Equal(line[2].Replace("Plane", "Plane AirExplosion AnimatedCam Fire") + " Detonator", line[3]);
		Assert.Equal("Time:99 Rotation:False Level Plane AirExplosion AnimatedCam Fire Hud Ads Tree Detonator", line[4]);
		Assert.Equal(line[4], line[5]);
		Assert.Equal(line[4].Replace("AirExplosion", "AirExplosion Explosion"), line[6]);
		Assert.Equal("Time:99 Rotation:True Level Plane AirExplosion Explosion Fire Mapcam Result MainCam Hud Timer Ads Tree Detonator", line[7]);
	}
	[Fact]
	public void TimerEndsInGameOver() {
		var line = Run("wait 99\nwait 2");
		Assert.StartsWith("Time:1 ", line[1]);
		Assert.Equal("GameOver", line[2]);
		// Back loads GameOver at once, before any frame runs.
		Assert.Equal("GameOver", Run("click Back")[0]);
	}
	[Fact]
	public void OneAdAScene() {
		var unity = Run("wait 1");
		Advertisement.fills = false;
		var adMob = Run("wait 1")[0];
		InterstitialAd.fills = false;
		var chartboost = Run("wait 1");
		// Restores the static fill flags so later runs get Unity Ads again.
		Advertisement.fills = InterstitialAd.fills = true;
		Assert.Equal("Unity Ads: interstitial shown", unity[0]);
		Assert.Equal("AdMob: interstitial shown", adMob);
		Assert.Equal(new[] { "Chartboost: interstitial shown", unity[1] }, chartboost);
	}
}
