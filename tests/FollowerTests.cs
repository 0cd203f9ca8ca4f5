/*
 * Checks scripts that turn, aim, scale, move or remove objects relative to other objects or build
 * flags. Physics is replaced by `SendMessage`: trigger callbacks and named effect messages are
 * sent directly, with a tagged collider made by `Touching`. Elapsed time comes from `Engine.Run`,
 * and each assert reads back the resulting transform or whether an object is still found.
 */
using UnityEngine;
using Xunit;

public class FollowerTests : SceneTest
{
	[Fact]
	public void PlayerInAZoneTurnsTheRobot()
	{
		robolook robot = new GameObject("robot").AddComponent<robolook>();
		GameObject north = new GameObject("north");
		// All four zones hold the same robot, so each trigger overwrites the yaw set by the last
		// one. Both `OnTriggerEnter` and `OnTriggerStay` are expected to turn it.
		north.AddComponent<lookcol>().robolook = robot;
		GameObject west = new GameObject("west");
		west.AddComponent<lookcol2>().robolook = robot;
		GameObject south = new GameObject("south");
		south.AddComponent<lookcol3>().robolook = robot;
		GameObject east = new GameObject("east");
		east.AddComponent<lookcol4>().robolook = robot;
		Engine.Frame();
		south.SendMessage("OnTriggerEnter", Touching("Player"));
		Assert.Equal(180, robot.transform.eulerAngles.y);
		east.SendMessage("OnTriggerStay", Touching("Player"));
		Assert.Equal(90, robot.transform.eulerAngles.y);
		west.SendMessage("OnTriggerEnter", Touching("Player"));
		Assert.Equal(270, robot.transform.eulerAngles.y);
		north.SendMessage("OnTriggerStay", Touching("Player"));
		Assert.Equal(0, robot.transform.eulerAngles.y);
		// A "missile" collider leaves the yaw at 0, so only a "Player" tag turns the robot.
		east.SendMessage("OnTriggerEnter", Touching("missile"));
		Assert.Equal(0, robot.transform.eulerAngles.y);
	}

	[Fact]
	public void BeamLooksAtItsTargetOnlyWithinRange()
	{
		lookbeam beam = new GameObject("beam").AddComponent<lookbeam>();
		beam.rad = 10;
		beam.target = new GameObject("target").transform;
		beam.target.position = new Vector3(5, 0, 0);
		// The target is 5 units along +x, inside `rad` 10. Yaw stays 0 at 0.9 s and becomes 90 at
		// 1.1 s, so the first look happens between them.
		Engine.Run(0.9f);
		Assert.Equal(0, beam.transform.eulerAngles.y);
		Engine.Run(0.2f);
		Assert.Equal(90, beam.transform.eulerAngles.y);
		// It follows until the check at 2 s finds the target out of range, then stays.
		beam.target.position = new Vector3(0, 0, -20);
		Engine.Run(1);
		beam.target.position = new Vector3(-20, 0, 0);
		Engine.Run(0.5f);
		// Yaw 180 means the beam faces (0,0,-20) from the origin. Following the later move to
		// (-20,0,0) would have given 270.
		Assert.Equal(180, beam.transform.eulerAngles.y);
	}

	[Fact]
	public void HelicopterEffectsSmokeAndSpawn()
	{
		GameObject heli = new GameObject("heli");
		heli.AddComponent<AudioSource>();
		heli.AddComponent<ParticleEmitter>();
		heli.AddComponent<helismoke>();
		heli.AddComponent<Animation>();
		heli.AddComponent<helispawnanim>();
		Engine.Frame();
		Assert.Equal(1.5f, heli.animation["helispawn"].speed);
		Assert.True(heli.animation.isPlaying);
		heli.SendMessage("smoke");
		Assert.True(heli.audio.isPlaying);
		Assert.True(heli.GetComponent<ParticleEmitter>().emit);
		// The scale is zero 3 s in, is set to one by "spawn", and is expected back at zero 3.1 s
		// later.
		Engine.Run(3);
		Assert.Equal(new Vector3(0, 0, 0), heli.transform.localScale);
		heli.SendMessage("spawn");
		Assert.Equal(new Vector3(1, 1, 1), heli.transform.localScale);
		Engine.Run(3.1f);
		Assert.Equal(new Vector3(0, 0, 0), heli.transform.localScale);
	}

	[Fact]
	public void FollowersTrackTheirTargets()
	{
		Transform target = new GameObject("target").transform;
		target.position = new Vector3(5, 9, 7);
		followobject follower = new GameObject("follower").AddComponent<followobject>();
		follower.transform.position = new Vector3(0, 1, 0);
		follower.target = target;
		jlerp lerp = new GameObject("lerp").AddComponent<jlerp>();
		lerp.go = target;
		jroto roto = new GameObject("roto").AddComponent<jroto>();
		roto.go = target;
		Engine.Frame();
		// The follower copies the target's x and z but keeps its own y of 1. After one frame
		// `jlerp` has not moved; after 1 s both it and `jroto` sit on the target.
		Assert.Equal(new Vector3(5, 1, 7), follower.transform.position);
		Assert.Equal(new Vector3(0, 0, 0), lerp.transform.position);
		Engine.Run(1);
		Assert.Equal(target.position, lerp.transform.position);
		Assert.Equal(target.position, roto.transform.position);
	}

	[Theory]
	[InlineData(false, "high water")]
	[InlineData(true, "low water")]
	public void OnlyTheBuildsWaterStays(bool mobile, string kept)
	{
		// `SceneTest` reset `mobile` to false for each case. The flag is set before the water
		// objects are added, and only the matching one survives the first frame.
		mpmaster.mobile = mobile;
		new GameObject("high water").AddComponent<highwater>();
		new GameObject("low water").AddComponent<lowwater>();
		Engine.Frame();
		Assert.NotNull(GameObject.Find(kept));
		Assert.Null(GameObject.Find(kept == "high water" ? "low water" : "high water"));
	}
}
