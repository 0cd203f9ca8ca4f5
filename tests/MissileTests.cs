/*
 * Checks when missiles burst, expire or reverse a mine's spin. Missiles are named "rocket", so
 * `GameObject.Find` shows whether one has been removed. A burst is detected by finding
 * "xplo(Clone)", the name a copy of the `xplo` object would carry.
 */
using UnityEngine;
using Xunit;

public class MissileTests : SceneTest
{
	static GameObject Missile<T>() where T : Component
	{
		GameObject missile = new GameObject("rocket");
		missile.AddComponent<T>();
		return missile;
	}

	[Fact]
	public void MissileBurstsOnceArmedAndIsRemovedFourFramesLater()
	{
		GameObject missile = Missile<misexplo>();
		missile.GetComponent<misexplo>().xplo = new GameObject("xplo");
		Engine.Run(0.2f);
		// A wall hit at 0.2 s bursts nothing, and at 0.3 s the other three tags do not either,
		// while a wall hit at 0.3 s does. Arming therefore falls between 0.2 s and 0.3 s.
		missile.SendMessage("OnTriggerEnter", Touching("wall"));
		Engine.Run(0.1f);
		foreach (string tag in new[] { "Player", "waypoint", "missile" }) missile.SendMessage("OnTriggerEnter", Touching(tag));
		Assert.Null(GameObject.Find("xplo(Clone)"));

		missile.SendMessage("OnTriggerEnter", Touching("wall"));
		Assert.NotNull(GameObject.Find("xplo(Clone)"));
		// After the burst the rocket is still found 0.06 s later and is gone after one more frame.
		Engine.Run(0.06f);
		Assert.NotNull(GameObject.Find("rocket"));
		Engine.Frame();
		Assert.Null(GameObject.Find("rocket"));
	}

	[Fact]
	public void SnakeMissileBurstsOnlyOnAMine()
	{
		GameObject missile = Missile<misexsnake>();
		missile.GetComponent<misexsnake>().xplo = new GameObject("xplo");
		Engine.Run(0.3f);
		// A wall at 0.3 s does not burst this missile; only a "mine" tag does. The rocket is gone
		// within 0.08 s of the burst.
		missile.SendMessage("OnTriggerEnter", Touching("wall"));
		Assert.Null(GameObject.Find("xplo(Clone)"));
		missile.SendMessage("OnTriggerEnter", Touching("mine"));
		Assert.NotNull(GameObject.Find("xplo(Clone)"));
		Engine.Run(0.08f);
		Assert.Null(GameObject.Find("rocket"));
	}

	[Fact]
	public void MissilesThatHitNothingExpire()
	{
		Missile<misexsnake>();
		Missile<misexplo>().name = "long rocket";
		// With no hits, the snake missile goes between 4.9 s and 5.1 s, and the other between 6.9
		// s and 7.1 s.
		Engine.Run(4.9f);
		Assert.NotNull(GameObject.Find("rocket"));
		Engine.Run(0.2f);
		Assert.Null(GameObject.Find("rocket"));
		Engine.Run(1.8f);
		Assert.NotNull(GameObject.Find("long rocket"));
		Engine.Run(0.2f);
		Assert.Null(GameObject.Find("long rocket"));
	}

	[Fact]
	public void AMineHitReversesTheMinesSpin()
	{
		rotomine mine = new GameObject("rotomine").AddComponent<rotomine>();
		mine.speed = 50;
		mineroto zone = new GameObject("mine zone").AddComponent<mineroto>();
		zone.rotomain = mine;
		Engine.Run(1);
		// At speed 50, one second gives 50°. After the mine hit, 0.4 s in reverse takes it to 50 −
		// 0.4 × 50 = 30°, checked to 2 decimal places.
		Assert.Equal(50, mine.transform.eulerAngles.y, 2);
		zone.gameObject.SendMessage("OnTriggerEnter", Touching("mine"));
		Engine.Run(0.4f);
		Assert.Equal(30, mine.transform.eulerAngles.y, 2);
	}
}
