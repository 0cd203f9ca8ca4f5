using UnityEngine;
using Xunit;

public class MenuTests : SceneTest
{
	[Fact]
	public void DesktopMenuMouseLoadsTheDemoMenuASecondLater()
	{
		Screen.width = 1280;
		Screen.height = 720;
		new GameObject("master").AddComponent<mpmaster>();
		GameObject menu = new GameObject("menu");
		menu.AddComponent<AudioSource>();
		kbmousesingleplayer script = menu.AddComponent<kbmousesingleplayer>();
		Engine.Frame();
		Assert.Equal("169", mpmaster.camaspect);
		Assert.Equal(0.22f, script.x2);

		Engine.Click("Mouse");
		Engine.Frame();
		Assert.True(mpmaster.mouse);
		Assert.False(mpmaster.keyboard);
		Assert.True(menu.audio.isPlaying);
		Engine.Run(0.9f);
		Assert.Null(Application.loadedLevelName);
		Engine.Run(0.1f);
		Assert.Equal("menudemo", Application.loadedLevelName);
	}
}
