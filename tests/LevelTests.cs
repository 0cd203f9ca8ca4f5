/*
 * Checks that menu and level scripts write their settings into `spmaster`'s static fields and
 * `Screen` when frames run.
 */
using UnityEngine;
using Xunit;

public class LevelTests : SceneTest
{
	[Fact]
	public void DpadPreferenceSetsTheFlagAndBackground()
	{
		Material plain = new Material();
		Material dpad = new Material();
		GameObject bg = new GameObject("bg");
		bg.AddComponent<Renderer>();
		menuswitch menu = new GameObject("switch").AddComponent<menuswitch>();
		menu.mat1 = plain;
		menu.mat2 = dpad;
		menu.bg = bg;
		PlayerPrefs.SetInt("dpad", 1);
		Engine.Frame();
		Assert.True(spmaster.dpad);
		Assert.Same(dpad, bg.renderer.material);
		// Changing the preference to 0 and running another frame flips both the flag and the
		// material back. The script is therefore expected to read the preference again on a later
		// frame.
		PlayerPrefs.SetInt("dpad", 0);
		Engine.Frame();
		Assert.False(spmaster.dpad);
		Assert.Same(plain, bg.renderer.material);
	}

	[Fact]
	public void EachLevelSetsItsMissilesAndNumber()
	{
		Check<level2>(90, 0, 2);
		Check<level3>(100, 0, 3);
		Check<level4>(140, 0, 4);
		Check<level8>(40, 0.4f, 8, hidesCursor: true);
		Check<level9>(40, 0.2f, 9, hidesCursor: true, clearsLevelend: true);
		Check<level10>(40, 0.4f, 10, hidesCursor: true, clearsPlane: true);
	}

	/// <summary>
	/// Every field starts at the value the level is not expected to leave, so each assert shows
	/// whether the level changed it. For example, `level9` must give speed 40, mass 0.2 and level
	/// 9, hide the cursor and clear `levelend`.
	/// </summary>
	static void Check<T>(float speed, float mass, int level, bool hidesCursor = false, bool clearsLevelend = false, bool clearsPlane = false) where T : Component
	{
		spmaster.enemymissilemass = 0;
		spmaster.levelend = true;
		spmaster.planeisdestroyed = true;
		Screen.showCursor = true;
		new GameObject(typeof(T).Name).AddComponent<T>();
		Engine.Frame();
		Assert.Equal(speed, spmaster.missilespeed);
		Assert.Equal(mass, spmaster.enemymissilemass);
		Assert.Equal(level, spmaster.level);
		Assert.Equal(hidesCursor, !Screen.showCursor);
		Assert.Equal(clearsLevelend, !spmaster.levelend);
		Assert.Equal(clearsPlane, !spmaster.planeisdestroyed);
	}
}
