/*
 * Checks the gate scripts that reset shared game state, play a sound and load a scene after a
 * delay. The scene chosen depends on `mpmaster.mobile`. Several cases trigger a gate twice,
 * clearing `Application.loadedLevelName` in between, so that a second load would show.
 */
using UnityEngine;
using Xunit;

public class GateTests : SceneTest
{
	static GameObject Gate<T>() where T : Component
	{
		GameObject gate = WithSound<T>("gate");
		// A frame runs before returning, so every trigger in these tests reaches a gate that has
		// already been through one update.
		Engine.Frame();
		return gate;
	}

	[Fact]
	public void MainMenuGateClearsTheGameAndLoadsTheMenuOnce()
	{
		// Nonzero starting values make the expected reset to 0 visible.
		spmaster.score = 300;
		spmaster.level = 4;
		GameObject gate = Gate<mainmenu>();
		gate.SendMessage("OnTriggerEnter", Touching("Player"));
		Assert.Equal(0, spmaster.score);
		Assert.Equal(0, spmaster.level);
		Assert.False(Screen.showCursor);
		Assert.True(gate.audio.isPlaying);
		Engine.Run(1.1f);
		Assert.Equal("menuspmp", Application.loadedLevelName);

		// With the name cleared, a second load would set it again; `Null` means the gate loads
		// only once.
		Application.loadedLevelName = null;
		gate.SendMessage("OnTriggerEnter", Touching("Player"));
		Engine.Run(1.1f);
		Assert.Null(Application.loadedLevelName);
	}

	[Fact]
	public void MainMenuGateLoadsTheMobileMenuOnMobile()
	{
		mpmaster.mobile = true;
		Gate<mainmenu>().SendMessage("OnTriggerEnter", Touching("Player"));
		Engine.Run(1.1f);
		Assert.Equal("menuspmpmobile", Application.loadedLevelName);
	}

	[Theory]
	[InlineData(false, "menu")]
	[InlineData(true, "skybattles-mp1")]
	public void MultiplayerGatePlaysTheMenuChoiceOnce(bool mobile, string scene)
	{
		mpmaster.mobile = mobile;
		spmpmenu2 menu = Gate<spmpmenu2>().GetComponent<spmpmenu2>();
		GameObject gate = new GameObject("mp gate");
		// The trigger goes to the `mp` gate, but the sound is expected on the menu's own object,
		// and the scene loaded is the one the menu selects for the build.
		gate.AddComponent<mp>().other = menu;
		Engine.Frame();
		gate.SendMessage("OnTriggerEnter", Touching("Player"));
		Assert.True(menu.audio.isPlaying);
		Engine.Run(1.1f);
		Assert.Equal(scene, Application.loadedLevelName);

		Application.loadedLevelName = null;
		gate.SendMessage("OnTriggerEnter", Touching("Player"));
		Engine.Run(1.1f);
		Assert.Null(Application.loadedLevelName);
	}

	[Theory]
	[InlineData(false, "menu")]
	[InlineData(true, "skybattles-mp1")]
	public void DemoGateRemovesThePlayerAndLoadsTheMultiplayerMenu(bool mobile, string scene)
	{
		mpmaster.mobile = mobile;
		GameObject gate = Gate<multipl>();
		Collider player = Touching("Player");
		gate.SendMessage("OnTriggerEnter", player);
		Engine.Frame();
		// One frame after the trigger the "Player" object is gone, a request ending in
		// "demopcmp.txt" has been made and the cursor is hidden. The scene follows within 0.5 s.
		Assert.Null(GameObject.FindWithTag("Player"));
		Assert.EndsWith("demopcmp.txt", WWW.lastUrl);
		Assert.False(Screen.showCursor);
		Engine.Run(0.5f);
		Assert.Equal(scene, Application.loadedLevelName);
	}

	[Theory]
	[InlineData(false, "menukbmousedemo")]
	[InlineData(true, "menudemo")]
	public void DemoGateWithoutMultiplayerLoadsTheDemoMenu(bool mobile, string scene)
	{
		mpmaster.mobile = mobile;
		// Sending "loady" directly skips the trigger; the demo menu for the build loads within 0.6
		// s.
		Gate<multipl>().SendMessage("loady");
		Engine.Run(0.6f);
		Assert.Equal(scene, Application.loadedLevelName);
	}
}
