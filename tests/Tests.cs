using System;
using System.IO;
using System.Text.RegularExpressions;
using GoogleMobileAds.Api;
using UnityEngine;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

// Each test plays the scripts through the engine stand-in's frames, as example/Program.cs does.
public class Tests
{
	readonly StringWriter printed = new StringWriter();

	public Tests()
	{
		Engine.Reset();
		Ad.onScreen.Clear();
		Console.SetOut(printed);
	}

	/// <summary>
	/// AddComponent already runs Awake and OnEnable. The single frame adds Start, Update and the
	/// first OnGUI draw, so a script's start-up output is printed before the test goes on.
	/// </summary>
	static T Play<T>(GameObject go = null) where T : MonoBehaviour
	{
		var s = (go ?? new GameObject()).AddComponent<T>();
		Engine.Frame();
		return s;
	}

	/// <summary>
	/// The click lasts only this frame, because Engine.Frame resets Engine.click on every call.
	/// </summary>
	static void Click(float x, float y) { Engine.Frame(click: new Vector2(x, y)); }

	/// <summary>
	/// Regex.Escape makes the text match literally, so the parentheses and dots in printed rects
	/// and ad unit ids are not read as patterns.
	/// </summary>
	int Count(string text) { return Regex.Matches(printed.ToString(), Regex.Escape(text)).Count; }

	[Fact]
	public void Pinterest_click_opens_share_page_and_click_outside_does_nothing()
	{
		Play<Pinterest>();
		Click(50, 50);
		Assert.Equal(0, Count("OpenURL"));
		Click(100, 50);
		Assert.Equal(1, Count("OpenURL https://pinterest.com/pin/create/button/?url="));
	}

	[Fact]
	public void Rennetrabutton_click_loads_start_level()
	{
		Play<Rennetrabutton>();
		Click(400, 200);
		Assert.Equal(1, Count("LoadLevel WorldCraftStart"));
	}

	[Fact]
	public void ExitButton_P_loads_menu_once_a_press()
	{
		Play<ExitButton>();
		// A key lasts one frame. Q must load nothing, and the empty frame after P must not load a
		// second time.
		Engine.Frame(key: KeyCode.Q);
		Engine.Frame(key: KeyCode.P);
		Engine.Frame();
		Assert.Equal(1, Count("LoadLevel"));
		Assert.Equal(1, Count("LoadLevel menu1"));
	}

	[Fact]
	public void OptionState_draws_centred_menu_and_background_only_when_set()
	{
		var menu = Play<OptionState>();
		foreach (var line in new[] { "Box (416, 135, 448, 450) Option Menu", "Button (480, 207, 320, 72) Graphics",
			"Button (480, 297, 320, 72) Audio", "Button (480, 387, 320, 72) Input", "Button (480, 495, 320, 72) Main Menu" })
			Assert.Equal(1, Count("GUI." + line));
		Assert.Equal(0, Count("DrawTexture"));
		menu.backTexture = new Texture { name = "back" };
		Engine.Frame();
		Assert.Equal(1, Count("GUI.DrawTexture (0, 0, 1280, 720) back"));
	}

	[Theory]
	[InlineData(240, "WorldCraft2")]
	[InlineData(320, "WorldCraft3")]
	[InlineData(410, "WorldCraft4")]
	public void OptionState_level_buttons_load_own_level_with_banner_that_closes(float y, string level)
	{
		Play<OptionState>();
		Click(600, y);
		Assert.Equal(1, Count("LoadLevel"));
		// The newline makes the banner line count only when it is printed right after the
		// LoadLevel line.
		Assert.Equal(1, Count("LoadLevel " + level + "\nBannerView YOUR_AD_UNIT_ID 300x250 at Bottom up"));
		Ad.UserCloses();
		Assert.Equal(1, Count("BannerView YOUR_AD_UNIT_ID destroyed"));
	}

	[Fact]
	public void OptionState_main_menu_swaps_menus_and_reenabling_turns_children_on()
	{
		var go = new GameObject();
		var child = new GameObject();
		child.transform.parent = go.transform;
		var mainMenu = new GameObject { active = false };
		Play<OptionState>(go).mainMenuGO = mainMenu;
		child.active = false;
		Click(600, 520);
		Assert.True(mainMenu.active);
		Assert.False(go.active);
		// go is now inactive, so the engine skips its OnGUI. Only the Play frame and the click
		// frame drew the box, which gives 2.
		Engine.Frame();
		Assert.Equal(2, Count("Option Menu"));
		// Setting active to true sends OnEnable, which is expected to turn the deactivated child
		// back on.
		go.active = true;
		Assert.True(child.active);
	}

	[Fact]
	public void ReklamInterstitialANNEM_shows_interstitial_destroys_it_on_close_and_survives_level_change()
	{
		var go = new GameObject();
		go.AddComponent<Pinterest>();
		Play<ReklamInterstitialANNEM>(go);
		Play<Rennetrabutton>();
		Assert.Equal(1, Count("loaded\nInterstitialAd ca-app-pub-XXXXXXXXXXXXXXXX/XXXXXXXXXX shown"));
		Application.LoadLevel("next");
		Engine.Frame();
		// go's scripts draw in three frames: Play of the interstitial script, Play of
		// Rennetrabutton and the frame after LoadLevel. Only go is expected to outlive the level
		// change, so its button rect appears three times and the Rennetrabutton object's rect
		// once.
		Assert.Equal(3, Count("GUI.Button (60, 20"));
		Assert.Equal(1, Count("GUI.Button (350, 110"));
		Ad.UserCloses();
		Assert.Equal(1, Count("InterstitialAd ca-app-pub-XXXXXXXXXXXXXXXX/XXXXXXXXXX destroyed"));
	}

	[Fact]
	public void applovinREKLAM_starts_sdk_and_shows_one_interstitial()
	{
		Play<applovinREKLAM>();
		Assert.Equal("AppLovin SDK started\nAppLovin interstitial shown\n", printed.ToString());
	}

	[Fact]
	public void deneme_shows_bundled_page_hides_it_after_16_seconds_and_keeps_screen_awake()
	{
		Play<deneme>();
		Assert.Equal(1, Count("UniWebView shown file:///android_asset/index2.html"));
		Assert.Equal(SleepTimeout.NeverSleep, Screen.sleepTimeout);
		// At 15.9 seconds nothing may be hidden yet. The further 0.1 seconds brings the time to
		// the 16 seconds the coroutine waits for.
		Engine.Frame(15.9f);
		Assert.Equal(0, Count("hidden"));
		Engine.Frame(0.1f);
		Assert.Equal(1, Count("UniWebView hidden"));
		Assert.Equal(1, Count("Log: Butonu Ac 16"));
	}

	[Fact]
	public void deneme_logs_error_and_shows_nothing_when_page_is_not_bundled()
	{
		string page = Path.Combine(AppContext.BaseDirectory, "StreamingAssets", "index2.html");
		// Moving the page away makes the File.Exists check in UniWebView.Load fail. The finally
		// block puts it back so later tests still find it.
		File.Move(page, page + ".away");
		try
		{
			Play<deneme>();
		}
		finally
		{
			File.Move(page + ".away", page);
		}
		Assert.Equal(1, Count("Log: Something wrong no bundled page"));
		Assert.Equal(0, Count("shown"));
	}

	[Theory]
	[InlineData(typeof(reklam), "/00000000/AD_UNIT_ID_300x250", "300x250 at Bottom")]
	[InlineData(typeof(reklam320px), "/00000000/AD_UNIT_ID_320x50", "320x50 at Top")]
	public void Banner_goes_up_and_closing_or_leaving_the_level_destroys_it(Type script, string unit, string where)
	{
		new GameObject().AddComponent(script);
		Engine.Frame();
		Assert.Equal(1, Count("BannerView " + unit + " " + where + " up"));
		Ad.UserCloses();
		Assert.Equal(1, Count("BannerView " + unit + " destroyed"));
		new GameObject().AddComponent(script);
		Engine.Frame();
		// LoadLevel sends OnDestroy to every object not kept, so the script is expected to remove
		// its banner from Ad.onScreen there.
		Application.LoadLevel("next");
		Assert.Empty(Ad.onScreen);
	}
}
