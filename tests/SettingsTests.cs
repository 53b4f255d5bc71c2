/*
 * Covers startkontrol's first and later launches, the settings and pause buttons, and leaving a
 * race. Sound, music and steering scripts are covered too. Each case seeds PlayerPrefs, statics or
 * the UI culture, builds a scene and presses buttons. It then checks the flags, level, time scale,
 * audio and colours left behind. Settings buttons are checked as radio groups in which exactly one
 * key ends at 1.
 */
using System;
using System.Linq;
using UnityEngine;
using Xunit;

// Start of the game, settings, pause, sound, music, end of race and steering.
public class SettingsTests : SceneTest
{
	[Theory]
	[InlineData ("en-US", "English", "Turkce")]
	[InlineData ("tr-TR", "Turkce", "English")]
	public void FirstLaunchWritesDefaultsAndLoadsSplash (string culture, string chosen, string other)
	{
		// A stale pause flag and quality 2 are set beforehand, so the assertions show startkontrol
		// resetting both on a first launch.
		PlayerPrefs.SetInt ("oyundurdu", 1);
		QualitySettings.SetQualityLevel (2, true);
		// The culture decides the chosen language flag through the stub's
		// Application.systemLanguage.
		InCulture (culture, () => {
			Build<startkontrol> ();
			scene.Begin ();
		});
		foreach (var key in new[] { "sesacik", "muzikacik", "gradusuk", "kontsensor", "sahinuse", "ilkGiris", chosen })
			Assert.Equal (1, PlayerPrefs.GetInt (key));
		foreach (var key in new[] { "seskapali", "muzikkapali", "grayuksek", "kontbuton", "kontdireksiyon", "oyundurdu", other })
			Assert.Equal (0, PlayerPrefs.GetInt (key));
		Assert.Equal (0, QualitySettings.GetQualityLevel ());
		Assert.Equal ("splashekran", Application.loadedLevelName);
		// -1 is SleepTimeout.NeverSleep.
		Assert.Equal (-1, Screen.sleepTimeout);
	}

	[Fact]
	public void LaterLaunchKeepsSavedChoices ()
	{
		// ilkGiris marks an earlier launch. The saved English, bmwuse and grayuksek (quality 1)
		// are expected to win over the Turkish culture and every first-launch default.
		Save ("ilkGiris,seskapali,muzikkapali,grayuksek,kontdireksiyon,English,bmwuse", 1);
		InCulture ("tr-TR", () => {
			Build<startkontrol> ();
			scene.Begin ();
		});
		Assert.Equal (1, QualitySettings.GetQualityLevel ());
		Assert.Equal (1, PlayerPrefs.GetInt ("English"));
		foreach (var key in new[] { "sesacik", "muzikacik", "gradusuk", "kontsensor", "Turkce", "sahinuse" })
			Assert.Equal (0, PlayerPrefs.GetInt (key));
	}

	[Theory]
	[InlineData (typeof (ayarlarbuton), "SesKapali", "seskapali", "sesacik,seskapali")]
	[InlineData (typeof (ayarlarbuton), "SesAcik", "sesacik", "sesacik,seskapali")]
	[InlineData (typeof (ayarlarbuton), "GrafikDusuk", "gradusuk", "gradusuk,grayuksek")]
	[InlineData (typeof (ayarlarbuton), "GrafikYuksek", "grayuksek", "gradusuk,grayuksek")]
	[InlineData (typeof (ayarlarbuton), "KontrolSensor", "kontsensor", "kontsensor,kontbuton,kontdireksiyon")]
	[InlineData (typeof (ayarlarbuton), "KontrolButon", "kontbuton", "kontsensor,kontbuton,kontdireksiyon")]
	[InlineData (typeof (ayarlarbuton), "KontrolDirek", "kontdireksiyon", "kontsensor,kontbuton,kontdireksiyon")]
	[InlineData (typeof (ayarlarbuton), "DilTurkce", "Turkce", "Turkce,English")]
	[InlineData (typeof (ayarlarbuton), "DilEnglish", "English", "Turkce,English")]
	[InlineData (typeof (pauseayar), "SesKapali", "seskapali", "sesacik,seskapali")]
	[InlineData (typeof (pauseayar), "SesAcik", "sesacik", "sesacik,seskapali")]
	[InlineData (typeof (pauseayar), "KontrolSensor", "kontsensor", "kontsensor,kontbuton,kontdireksiyon")]
	[InlineData (typeof (pauseayar), "KontrolButon", "kontbuton", "kontsensor,kontbuton,kontdireksiyon")]
	[InlineData (typeof (pauseayar), "KontrolDireksiyon", "kontdireksiyon", "kontsensor,kontbuton,kontdireksiyon")]
	[InlineData (typeof (pauseayar), "MuzikAcik", "muzikacik", "muzikacik,muzikkapali")]
	[InlineData (typeof (pauseayar), "MuzikKapali", "muzikkapali", "muzikacik,muzikkapali")]
	public void ButtonWritesOneFlagOfItsGroup (Type script, string button, string chosen, string group)
	{
		// The whole group is set to 1 first, so a button that set its own flag without clearing
		// the others would fail the loop below.
		Save (group, 1);
		// Scene is built directly because the script type arrives at run time, and Build<T> needs
		// it at compile time.
		scene = new Scene (script);
		scene.Begin ();
		Assert.True (scene.Press (button));
		foreach (var key in group.Split (','))
			Assert.Equal (key == chosen ? 1 : 0, PlayerPrefs.GetInt (key));
		// Grafik buttons are expected to load level index 0. Every other button must leave
		// loadedLevel at -1, either through no load after the base constructor's LoadLevel(-1) or
		// through a load by name.
		Assert.Equal (button.StartsWith ("Grafik") ? 0 : -1, Application.loadedLevel);
	}

	[Theory]
	[InlineData ("kontbuton,muzikkapali", "3,5")]
	[InlineData ("sesacik,kontsensor,muzikacik", "0,2,4")]
	[InlineData ("seskapali,kontdireksiyon", "1,6")]
	public void PauseSettingsShowTheChoiceInYellow (string flags, string yellow)
	{
		// yellow lists the indices, 0 to 6, expected yellow in both the Turkish and English
		// arrays; kontbuton and muzikkapali, for example, give 3 and 5. Every other button must
		// stay white.
		Save (flags, 1);
		var pause = Build<pausekontrol> ();
		scene.Begin ();
		foreach (var buttons in new[] { pause.trayar, pause.enayar })
			for (int i = 0; i < 7; i++)
				Assert.Equal (yellow.Split (',').Contains (i.ToString ()) ? Color.yellow : Color.white, buttons[i].image.color);
	}

	[Fact]
	public void ResumeHidesPausePanelsAndRunsTime ()
	{
		var pause = Build<pausemenu> ();
		scene.Begin ();
		// The panels, pause flag and time scale are put into the paused state after Begin, so only
		// Devam can undo them.
		pause.turkceobje.SetActive (true);
		pause.englishobje.SetActive (true);
		PlayerPrefs.SetInt ("oyundurdu", 1);
		Time.timeScale = 0;
		scene.Press ("Devam");
		Assert.Equal (1, Time.timeScale);
		Assert.False (pause.turkceobje.activeSelf || pause.englishobje.activeSelf);
		Assert.True (pause.direksiyon.activeSelf);
		Assert.Equal (0, PlayerPrefs.GetInt ("oyundurdu"));
	}

	[Theory]
	[InlineData (typeof (pausemenu), "Restart", 5, "loading5")]
	[InlineData (typeof (pausemenu), "Menu", 5, "menu")]
	[InlineData (typeof (bitisdevam), "Basildi", 0, "startgame")]
	[InlineData (typeof (bitisdevam), "BasildiDrift", 0, "driftmodu")]
	[InlineData (typeof (bitistekrar), "Basildi", 2, "loading2")]
	[InlineData (typeof (bitistekrar), "Basildi", 10, "loading10")]
	[InlineData (typeof (bitistekrar), "Basildi", 7, null)]
	public void LeavingLoadsTheSceneAndCountsTowardAnAd (Type script, string button, int loadings, string level)
	{
		scene = new Scene (script);
		// Only scripts with a public loadings field get a value; GetField gives null for the
		// others and ?. skips them. The cases expect 5, 2 and 10 to load loading5, loading2 and
		// loading10, and 7 to load no level by name.
		script.GetField ("loadings")?.SetValue (scene.script, loadings);
		scene.Begin ();
		PlayerPrefs.SetInt ("oyundurdu", 1);
		Time.timeScale = 0;
		scene.Press (button);
		Assert.Equal (level, Application.loadedLevelName);
		// The base constructor starts the counter at 0, so 1 means exactly one count toward the
		// next ad.
		Assert.Equal (1, ReklamInterstitial.i);
		if (script == typeof (pausemenu))
			Assert.True (Time.timeScale == 1 && PlayerPrefs.GetInt ("oyundurdu") == 0);
	}

	[Theory]
	[InlineData ("seskapali", true)]
	[InlineData ("sesacik", false)]
	public void SoundFlagPausesTheListener (string flag, bool paused)
	{
		PlayerPrefs.SetInt (flag, 1);
		// The listener starts in the opposite state, so the assertion shows that seskontrol set
		// it.
		AudioListener.pause = !paused;
		Build<seskontrol> ();
		scene.Begin ();
		Assert.Equal (paused, AudioListener.pause);
	}

	[Fact]
	public void MenuMusicStartsOnce ()
	{
		// muzikmenu.muzik is static and starts false, so the second scene sees what the first
		// left. Its own new prefab object is expected not to play.
		var first = Build<spawnmuzik> ();
		scene.Begin ();
		Assert.True (first.prefab.audio.isPlaying);
		var again = Build<spawnmuzik> ();
		scene.Begin ();
		Assert.NotSame (first.prefab, again.prefab);
		Assert.False (again.prefab.audio.isPlaying);
	}

	[Fact]
	public void SteeringFlagsHoldWhilePressed ()
	{
		Build<yontus> ();
		scene.Begin ();
		// Each Press also runs a frame, so the flags are expected to stay at 1 across frames until
		// the matching release.
		scene.Press ("SagBasildi");
		scene.Press ("SolBasildi");
		Assert.Equal ((1, 1), (PlayerPrefs.GetInt ("sagtik"), PlayerPrefs.GetInt ("soltik")));
		scene.Press ("SagBirakildi");
		scene.Press ("SolBirakildi");
		Assert.Equal ((0, 0), (PlayerPrefs.GetInt ("sagtik"), PlayerPrefs.GetInt ("soltik")));
	}
}
