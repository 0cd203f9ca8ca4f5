/*
 * Checks the menu buttons. `Engine.Click` presses a GUI button by its label, and `SendMessage`
 * delivers the named button messages. The tests assert which `mpmaster` flags end up set, that the
 * vote page is opened, and that the chosen scene loads one second after the choice and only once.
 * Demo variants check that the full-screen toggle is not stored or applied.
 */
using UnityEngine;
using Xunit;

public class MenuTests : SceneTest
{
	[Fact]
	public void DesktopMenuMouseLoadsTheDemoMenuASecondLater()
	{
		// A 1280×720 screen is expected to give a `camaspect` of "169". The next test leaves the
		// size unset and expects "43".
		Screen.width = 1280;
		Screen.height = 720;
		new GameObject("master").AddComponent<mpmaster>();
		GameObject menu = WithSound<kbmousesingleplayer>("menu");
		Engine.Frame();
		Assert.Equal("169", mpmaster.camaspect);
		Assert.Equal(0.22f, menu.GetComponent<kbmousesingleplayer>().x2);

		Engine.Click("Mouse");
		Engine.Frame();
		Assert.True(mpmaster.mouse);
		Assert.False(mpmaster.keyboard);
		Assert.True(menu.audio.isPlaying);
		// The steps land at 0.9 s and exactly 1.0 s, so the load is expected at one second, not
		// earlier.
		Engine.Run(0.9f);
		Assert.Null(Application.loadedLevelName);
		Engine.Run(0.1f);
		Assert.Equal("menudemo", Application.loadedLevelName);
	}

	[Fact]
	public void DesktopMenuStoresTogglesOpensTheVotePageAndLoadsOnce()
	{
		new GameObject("master").AddComponent<mpmaster>();
		GameObject menu = WithSound<kbmousesingleplayer>("menu");
		// The texture is named "vote" so the loop below can press its button with
		// `Engine.Click("vote")`.
		menu.GetComponent<kbmousesingleplayer>().click = new Texture { name = "vote" };
		Engine.Frame();
		Assert.Equal("43", mpmaster.camaspect);
		Assert.Equal(0.13f, menu.GetComponent<kbmousesingleplayer>().x2);
		foreach (string label in new[] { "Invert Y Axis", "Full Screen", "vote", "Keyboard" })
		{
			Engine.Click(label);
			Engine.Frame();
		}
		Assert.True(mpmaster.inverty);
		Assert.True(mpmaster.fullscreen);
		Assert.Contains("244198767", Application.openedURL);
		Assert.True(mpmaster.keyboard);
		// Full screen is applied to `Screen` as soon as "Keyboard" is chosen, before the scene
		// loads a second later.
		Assert.True(Screen.fullScreen);
		Engine.Run(1);
		Assert.Equal("menudemo", Application.loadedLevelName);

		Application.loadedLevelName = null;
		// A choice after the load is ignored: no second load within 1.1 s.
		Engine.Click("Mouse");
		Engine.Run(1.1f);
		Assert.Null(Application.loadedLevelName);
	}

	[Fact]
	public void DemoMenuNeitherDrawsNorAppliesFullScreen()
	{
		mpmaster.demo = true;
		// In the demo, pressing "Full Screen" leaves the preset true, and choosing "Mouse" does
		// not switch the screen to full screen.
		mpmaster.fullscreen = true;
		WithSound<kbmousesingleplayer>("menu");
		Engine.Frame();
		Engine.Click("Full Screen");
		Engine.Frame();
		Assert.True(mpmaster.fullscreen);
		Engine.Click("Mouse");
		Engine.Run(1.1f);
		Assert.False(Screen.fullScreen);
		Assert.Equal("menudemo", Application.loadedLevelName);
	}

	[Fact]
	public void MobileMenuTakesButtonMessagesAndLoadsOnce()
	{
		GameObject menu = WithSound<kbmousesingleplayer2>("menu");
		Engine.Frame();
		Engine.Click("Invert Y Axis");
		// The mobile menu takes "vote", "mouse" and "keyboard" as messages, while "Invert Y Axis"
		// is still a clicked button.
		menu.SendMessage("vote");
		menu.SendMessage("mouse");
		Engine.Frame();
		Assert.True(mpmaster.inverty);
		Assert.Contains("244198767", Application.openedURL);
		Assert.True(mpmaster.mouse);
		Engine.Run(1);
		Assert.Equal("menudemomobile", Application.loadedLevelName);

		Application.loadedLevelName = null;
		// The later "keyboard" message still sets its flag but loads nothing, since the menu has
		// already loaded once.
		menu.SendMessage("keyboard");
		Engine.Run(1.1f);
		Assert.True(mpmaster.keyboard);
		Assert.Null(Application.loadedLevelName);
	}

	[Fact]
	public void MultiplayerMenuClearsScoreStoresTogglesAndLoadsOnce()
	{
		spmaster.score = 40;
		mpmaster.camaspect = "169";
		GameObject menu = WithSound<mpmenu2>("menu");
		Engine.Frame();
		// The score is expected cleared on the menu's first frame.
		Assert.Equal(0, spmaster.score);
		Assert.Equal(0.705f, menu.GetComponent<mpmenu2>().x3);
		Engine.Click("Invert Y Axis");
		Engine.Frame();
		Engine.Click("Full Screen");
		Engine.Frame();
		Assert.True(mpmaster.inverty);
		Assert.True(mpmaster.fullscreen);
		menu.SendMessage("mouse");
		Engine.Run(1.1f);
		Assert.True(mpmaster.mouse);
		Assert.True(Screen.fullScreen);
		Assert.Equal("skybattles-mp1", Application.loadedLevelName);

		Application.loadedLevelName = null;
		menu.SendMessage("keyboard");
		Engine.Run(1.1f);
		Assert.Null(Application.loadedLevelName);
	}

	[Fact]
	public void DemoMultiplayerMenuDrawsFullScreenButDoesNotStoreIt()
	{
		mpmaster.demo = true;
		WithSound<mpmenu2>("menu");
		Engine.Frame();
		Engine.Click("Full Screen");
		Engine.Frame();
		Assert.False(mpmaster.fullscreen);
		// The toggle state changes on the menu, but in the demo it is not copied into
		// `mpmaster.fullscreen`.
		Assert.True(GameObject.Find("menu").GetComponent<mpmenu2>().togglescreen);
	}
}
