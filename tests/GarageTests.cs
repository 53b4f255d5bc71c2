/*
 * Builds one scene per garage or track script, seeds PlayerPrefs or garajileri.i, and runs Begin
 * and then frames or button presses. Each test then checks the texts, active flags, gold, flags
 * and colours the scripts leave behind. Scenes built one after another in the same test share
 * PlayerPrefs and statics, so a later script sees what an earlier one saved.
 */
using System.Linq;
using UnityEngine;
using UnityEngine.UI;
using Xunit;

// Gold, garage, race car, tracks and materials.
public class GarageTests : SceneTest
{
	[Fact]
	public void GoldIsShownAndHeldAt1000 ()
	{
		PlayerPrefs.SetInt ("altin", 2500);
		var shown = Build<altintext> ();
		scene.Begin ();
		Assert.Equal ("2500", shown.GetComponent<Text> ().text);
		// This second scene starts on the 2500 saved above, and the test expects altın to bring
		// the gold down to 1000.
		Build<altın> ();
		scene.Begin ();
		Assert.Equal (1000, PlayerPrefs.GetInt ("altin"));
	}

	[Fact]
	public void PriceFollowsTheCarOnShow ()
	{
		var price = Build<arabafiyat> ();
		scene.Begin ();
		void Shows (int car, bool shown, string text)
		{
			// This sets the car on show through the static and runs one frame, so the assertion
			// sees what Update or OnGUI wrote for that car. After car 3, car 7 is expected to
			// leave the price as it was, and car 1 is expected to hide it.
			garajileri.i = car;
			scene.Frame ();
			Assert.Equal ((shown, text), (price.fiyat.activeSelf, price.GetComponent<Text> ().text));
		}
		Shows (3, true, "16000");
		Shows (7, true, "16000");
		Shows (1, false, "");
	}

	[Fact]
	public void BuyPanelShowsForACarNotBought ()
	{
		var buy = Build<buykontrol> ();
		scene.Begin ();
		void Shows (int car, bool shown)
		{
			garajileri.i = car;
			scene.Frame ();
			Assert.All (new[] { buy.resim, buy.text, buy.buton }, o => Assert.Equal (shown, o.activeSelf));
		}
		Shows (2, true);
		// The purchase flag is saved between frames, so the next call checks that the running
		// script reacts to it without being rebuilt.
		PlayerPrefs.SetInt ("kartalbuy", 1);
		Shows (2, false);
		Shows (3, true);
		PlayerPrefs.SetInt ("bmwbuy", 1);
		Shows (3, false);
	}

	[Fact]
	public void RaceCarInUseIsTurnedOnAndPainted ()
	{
		PlayerPrefs.SetInt ("doganuse", 1);
		PlayerPrefs.SetInt ("bodyboya", 2);
		PlayerPrefs.SetInt ("tekerboya", 4);
		var car = Build<arabakontrol> ();
		scene.Begin ();
		Assert.True (car.dogan.activeSelf && car.dogancam.activeSelf);
		Assert.All (new[] { car.sahin, car.kartal, car.sahinmod, car.bmw, car.sahincam, car.kartalcam, car.sahinmodcam, car.bmwcam }, o => Assert.False (o.activeSelf));
		// T resolves to Color through the Color32 conversion, so each byte is divided by 255 (17
		// gives about 0.067) before the exact struct comparison.
		Assert.All (new[] { car.sahinmaterial, car.kartalmaterial, car.doganmaterial, car.sahinmodmaterial }, m => Assert.Equal (new Color32 (0, 17, 66, 255), m.color));
		Assert.Equal (new Color32 (26, 54, 3, 255), car.teker.color);
	}

	[Fact]
	public void TrackIsBoughtOnceWithEnoughGold ()
	{
		PlayerPrefs.SetInt ("altin", 20000);
		Build<startfiyatbuton> ();
		scene.Begin ();
		// A second press checks that buying twice charges once: 20000 less one price of 12000
		// leaves 8000, and pist3 stays at 1.
		scene.Press ("Basildipist3");
		scene.Press ("Basildipist3");
		Assert.Equal ((8000, 1), (PlayerPrefs.GetInt ("altin"), PlayerPrefs.GetInt ("pist3")));
	}

	[Theory]
	[InlineData ("Basildipist2", "pist2", 7499)]
	[InlineData ("Basildidriftpist1", "driftpist1", 23999)]
	public void WithoutEnoughGoldTheButtonTurnsRed (string button, string track, int gold)
	{
		// 23999 is one below the 24000 that DriftTrackTakes24000 spends. A red button is expected,
		// with the gold and the track flag left as they were.
		PlayerPrefs.SetInt ("altin", gold);
		var buy = Build<startfiyatbuton> ();
		scene.Begin ();
		scene.Press (button);
		Assert.Equal (Color.red, buy.GetComponent<Button> ().image.color);
		Assert.Equal ((gold, 0), (PlayerPrefs.GetInt ("altin"), PlayerPrefs.GetInt (track)));
	}

	[Fact]
	public void DriftTrackTakes24000 ()
	{
		PlayerPrefs.SetInt ("altin", 24000);
		Build<startfiyatbuton> ();
		scene.Begin ();
		scene.Press ("Basildidriftpist1");
		Assert.Equal ((0, 1), (PlayerPrefs.GetInt ("altin"), PlayerPrefs.GetInt ("driftpist1")));
	}

	[Fact]
	public void LockOfABoughtTrackIsHidden ()
	{
		PlayerPrefs.SetInt ("pist3", 1);
		var locks = Build<pistkontrol> ();
		scene.Begin ();
		Assert.False (locks.b3.activeSelf);
		Assert.All (new[] { locks.b2, locks.b4, locks.b5, locks.b6 }, o => Assert.True (o.activeSelf));
	}

	[Fact]
	public void MaterialsAreTintedAndTexturedByShader ()
	{
		var tint = Build<renkdegistirme> ();
		scene.Begin ();
		// The root renderer's four materials follow the shader order set by Scene:
		// Reflective/Specular, Mobile/Diffuse, Mobile/Bumped Diffuse, Diffuse. Only the first is
		// expected grey, and only the two Mobile ones textured.
		Assert.Equal (new[] { Color.grey, Color.white, Color.white, Color.white }, tint.renderer.materials.Select (m => m.color));
		var texture = Build<texturedegistirme> ();
		scene.Begin ();
		Assert.Equal (new[] { null, texture.newTexture, texture.newTexturedge, null }, texture.renderer.materials.Select (m => m.mainTexture));
	}
}
