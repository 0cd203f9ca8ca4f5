/*
 * Drives each boss's hit script through the stub engine. A helper builds a boss from plain objects
 * with small limits, missiles arrive as trigger messages, and frames are stepped with Engine.Frame
 * and Engine.Run. The asserts then read back the spmaster statics, scene objects by name and the
 * loaded level. At the engine's 0.02 s frame, Run(0.1f) is 5 frames and Run(3) is 150.
 */
using UnityEngine;
using Xunit;

public class BossTests : SceneTest
{
	/// <summary>
	/// One message object is shared by every boss in a test; its stub Animation keeps a played clip
	/// enabled, so IsPlaying("message2") being true means the clip was played at some point.
	/// </summary>
	GameObject message;
	gems gems;

	public BossTests()
	{
		message = new GameObject("message");
		message.AddComponent<Animation>();
		gems = new GameObject("gems").AddComponent<gems>();
	}

	/// <summary>
	/// The B-52 with one part, which dies when that part has two missile hits.
	/// </summary>
	hitb52 B52(float gemlimit)
	{
		GameObject plane = new GameObject("b52");
		dieplane die = plane.AddComponent<dieplane>();
		die.explo = new GameObject("b52 explosion");
		GameObject part = new GameObject("part");
		// Starts hidden, so the test can see a hit switch it on.
		part.AddComponent<Renderer>().enabled = false;
		hitb52 hit = part.AddComponent<hitb52>();
		hit.hitlimit = 2;
		hit.bosshitlimit = 1;
		hit.gemlimit = gemlimit;
		hit.ttlbosses = 1;
		hit.part = part.AddComponent<ParticleSystem>();
		hit.message = message;
		hit.parenty = plane;
		hit.plane = plane;
		hit.other = gems;
		hit.explo = die.explo;
		hit.xplo = new GameObject("xplo");
		hit.otherscript = die;
		// Runs Awake and Start of the new scripts, so the boss is live before any missile arrives;
		// the first test shows this frame also clears boss counts set beforehand.
		Engine.Frame();
		return hit;
	}

	/// <summary>
	/// A missile enters and leaves the part, a frame apart.
	/// </summary>
	static void Pass(MonoBehaviour part, string tag = "missile")
	{
		Collider missile = Touching(tag);
		part.gameObject.SendMessage("OnTriggerEnter", missile);
		// Each pass costs two frames, 0.04 s of game time, which the timing tests count in.
		Engine.Frame();
		part.gameObject.SendMessage("OnTriggerExit", missile);
		Engine.Frame();
	}

	[Fact]
	public void B52DiesAtItsHitLimitAndTheLevelAdvances()
	{
		spmaster.bosshits = 3;
		spmaster.bosskills = 2;
		spmaster.airshiphits = 5;
		spmaster.level = 2;
		hitb52 hit = B52(0);
		// The B-52's first frame has zeroed the counts set above, so the later asserts count only
		// this fight.
		Assert.Equal(0, spmaster.bosshits + spmaster.bosskills + spmaster.airshiphits);

		Pass(hit);
		Assert.Equal(2, hit.a);
		Assert.Equal(1, spmaster.bosshits);
		Assert.True(hit.part.isPlaying);
		Assert.True(hit.renderer.enabled);
		Assert.NotNull(GameObject.Find("xplo(Clone)"));
		// Five frames let the boss finish dying; level already reads 3 by then, before any scene
		// loads.
		Engine.Run(0.1f);
		Assert.Equal(1, spmaster.bosskills);
		Assert.Equal(1, spmaster.enemykill);
		Assert.Null(GameObject.Find("b52"));
		Assert.NotNull(GameObject.Find("b52 explosion(Clone)"));
		Assert.Equal(3, spmaster.level);
		// gems.nextlevel waits 3 s after the kill, then loads "level" + spmaster.level, here
		// "level3".
		Engine.Run(3);
		Assert.Equal("level3", Application.loadedLevelName);
		Assert.False(message.animation.IsPlaying("message2"));
	}

	[Fact]
	public void B52KilledWithTooFewGemsShowsTheMessageLaterAndStays()
	{
		spmaster.level = 2;
		Pass(B52(3));
		// Pass plus 195 frames is about 3.94 s, and the message must not have played yet; 10 more
		// frames, about 4.14 s, and it has.
		Engine.Run(3.9f);
		Assert.Equal(1, spmaster.bosskills);
		Assert.False(message.animation.IsPlaying("message2"));
		Engine.Run(0.2f);
		Assert.True(message.animation.IsPlaying("message2"));
		Engine.Run(3);
		// The kill counts, but with the gem limit of 3 in force the level stays 2 and no scene
		// loads.
		Assert.Equal(2, spmaster.level);
		Assert.Null(Application.loadedLevelName);
	}

	[Fact]
	public void ASecondBossKillAdvancesTheNextLevelToo()
	{
		spmaster.level = 2;
		Pass(B52(0));
		// Run(3.2f) is 160 frames, past nextlevel's 3 s wait; the second B-52 starts from the
		// level 3 left by the first kill, so it loads level4.
		Engine.Run(3.2f);
		Assert.Equal("level3", Application.loadedLevelName);
		Pass(B52(0));
		Engine.Run(3.2f);
		Assert.Equal("level4", Application.loadedLevelName);
	}

	[Fact]
	public void BossPartsCountOnlyMissiles()
	{
		hitb52 hit = B52(0);
		// Only the "missile" tag counts, so a "Player" touch leaves the part's count at 0.
		Pass(hit, "Player");
		Assert.Equal(0, hit.a);
	}

	hitdragon Dragon(int which)
	{
		GameObject zone = new GameObject("zone " + which);
		hitdragon hit = zone.AddComponent<hitdragon>();
		hit.hitlimit = 2;
		hit.bosshitlimit = 1;
		// Two bosses to kill in this level, so only the second dragon's death advances the level.
		hit.ttlbosses = 2;
		hit.whichdragon = which;
		hit.part = zone.AddComponent<ParticleSystem>();
		hit.message = message;
		hit.parenty = new GameObject("dragon " + which);
		hit.explo = new GameObject("dragon explosion");
		hit.xplo = new GameObject("xplo");
		hit.other = gems;
		return hit;
	}

	[Fact]
	public void DragonsDieInTurnAndTheSecondAdvancesTheLevel()
	{
		spmaster.level = 5;
		hitdragon first = Dragon(1);
		hitdragon second = Dragon(2);
		// One frame wakes both dragons, since Dragon does not step the engine itself.
		Engine.Frame();
		Pass(first);
		Engine.Run(0.1f);
		Assert.Equal(1, spmaster.bosskills);
		Assert.True(message.animation.IsPlaying("message2"));
		Assert.NotNull(GameObject.Find("dragon explosion(Clone)"));
		Assert.Null(GameObject.Find("dragon 1"));
		// The first dragon's death shows the message and removes its body, but leaves level at 5.
		Assert.Equal(5, spmaster.level);

		Pass(second);
		Engine.Run(0.1f);
		Assert.Equal(2, spmaster.bosskills);
		Assert.Null(GameObject.Find("dragon 2"));
		Assert.Equal(6, spmaster.level);
		Engine.Run(3);
		Assert.Equal("level6", Application.loadedLevelName);
	}

	[Fact]
	public void AirshipDiesWhenItsEleventhPartIsHit()
	{
		GameObject airship = new GameObject("airship");
		hitdragon2[] parts = new hitdragon2[11];
		for (int i = 0; i < parts.Length; i++)
		{
			GameObject zone = new GameObject("airship part");
			parts[i] = zone.AddComponent<hitdragon2>();
			// One missile ends each part; the airship must still stand before each of the eleven
			// hits and be gone after the last.
			parts[i].hitlimit = 1;
			parts[i].part = zone.AddComponent<ParticleSystem>();
			parts[i].message = message;
			parts[i].parenty = airship;
			parts[i].explo = new GameObject("airship explosion");
			parts[i].xplo = new GameObject("xplo");
		}
		Engine.Frame();
		foreach (hitdragon2 part in parts)
		{
			Assert.NotNull(GameObject.Find("airship"));
			part.gameObject.SendMessage("OnTriggerEnter", Touching("missile"));
			Engine.Run(0.1f);
		}
		Assert.True(message.animation.IsPlaying("message2"));
		Assert.NotNull(GameObject.Find("airship explosion(Clone)"));
		Assert.Null(GameObject.Find("airship"));
	}

	[Fact]
	public void FishHalvesEndTogetherAndTheWreckFacesTheFish()
	{
		spmaster.level = 7;
		GameObject fish = new GameObject("pf-fish sp");
		fish.transform.eulerAngles = new Vector3(0, 40, 0);
		GameObject wreck = new GameObject("wreck");
		wreck.AddComponent<fishdieroto>();
		Transform pivot = new GameObject("pivot").transform;
		pivot.eulerAngles = new Vector3(10, 0, 0);
		hitfish[] halves = new hitfish[2];
		for (int i = 0; i < 2; i++)
		{
			GameObject zone = new GameObject("fish half");
			zone.AddComponent<AudioSource>();
			halves[i] = zone.AddComponent<hitfish>();
			halves[i].hitlimit = 2;
			halves[i].bosshitlimit = 1;
			halves[i].ttlbosses = 1;
			halves[i].whichdragon = 1;
			halves[i].part = zone.AddComponent<ParticleSystem>();
			halves[i].damage1 = new GameObject("damage");
			halves[i].damage1.AddComponent<Renderer>().enabled = false;
			halves[i].message = message;
			halves[i].parenty = fish;
			halves[i].explo = wreck;
			halves[i].xplo = new GameObject("xplo");
			halves[i].other = gems;
			halves[i].diepivot = pivot;
		}
		// Each half knows the other, so a hit on one ends both: the other half's end flag, damage
		// model and particles change at once.
		halves[0].otherfishhit = halves[1];
		halves[1].otherfishhit = halves[0];
		missilegrouproto group = new GameObject("missiles").AddComponent<missilegrouproto>();
		Engine.Frame();
		// The missile group takes the fish's 40 degree yaw on its first frame.
		Assert.Equal(40, group.transform.eulerAngles.y);

		Pass(halves[0]);
		Assert.True(halves[1].end);
		Assert.True(halves[1].damage1.renderer.enabled);
		Assert.True(halves[1].part.isPlaying);
		Assert.Equal(1, spmaster.bosshits);
		Engine.Run(0.1f);
		Assert.Equal(40, spmaster.fishroto);
		Assert.Null(GameObject.Find("pf-fish sp"));
		// The wreck combines the pivot's 10 degree pitch with the fish's 40 degree yaw.
		Assert.Equal(new Vector3(10, 40, 0), GameObject.Find("wreck(Clone)").transform.eulerAngles);
		Assert.Equal(8, spmaster.level);
		Engine.Run(3);
		Assert.Equal("level8", Application.loadedLevelName);
	}

	[Fact]
	public void RobotDiesASecondAfterTheHitPastItsLimit()
	{
		GameObject robot = new GameObject("robot");
		laserkill kill = new GameObject("robot body").AddComponent<laserkill>();
		kill.transform.position = new Vector3(0, 10, 0);
		kill.parent = robot;
		kill.robohitlimit = 3;
		kill.death = new GameObject("robot wreck");
		Engine.Frame();
		for (int i = 0; i < 3; i++) kill.gameObject.SendMessage("OnTriggerEnter", Touching("missile"));
		// Three hits reach but do not pass the limit of 3, so the robot is still there 1.1 s
		// later.
		Engine.Run(1.1f);
		Assert.NotNull(GameObject.Find("robot"));

		kill.gameObject.SendMessage("OnTriggerEnter", Touching("missile"));
		Engine.Run(0.9f);
		Assert.False(spmaster.robotdie);
		// Death comes between 0.9 and 1.1 s after the fourth hit; the wreck sits at y 5, while the
		// body was at y 10.
		Engine.Run(0.2f);
		Assert.True(spmaster.robotdie);
		Assert.Null(GameObject.Find("robot"));
		Assert.Equal(5, GameObject.Find("robot wreck(Clone)").transform.position.y);
	}
}
