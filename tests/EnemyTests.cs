/*
 * Checks how the enemy scripts choose where to go, how fast they move and what `transport` does
 * with them. Each enemy is a fresh object carrying a `NavMeshAgent` and one script. Time is
 * advanced with `Engine.Frame` and `Engine.Run`, and the tests read the agent's speed and
 * destination or the enemy's position. Most timed asserts come in pairs, just before and just
 * after an expected switch, so the step lengths are what pin down each timing.
 */
using UnityEngine;
using Xunit;

public class EnemyTests : SceneTest
{
	GameObject player;
	GameObject target;

	/// <summary>
	/// The base `SceneTest` constructor runs first and empties the scene, so every test gets
	/// exactly one object tagged "Player" and one tagged "target" to chase.
	/// </summary>
	public EnemyTests()
	{
		player = new GameObject("player") { tag = "Player" };
		target = new GameObject("target") { tag = "target" };
	}

	/// <summary>
	/// The agent is added before `T`, so it is already on the object when the script is added. The
	/// transport tests pass a tag; the others keep "Untagged".
	/// </summary>
	static T Enemy<T>(string tag = "Untagged") where T : Component
	{
		GameObject enemy = new GameObject("enemy") { tag = tag };
		enemy.AddComponent<NavMeshAgent>();
		return enemy.AddComponent<T>();
	}

	static Vector3 Destination(Component enemy)
	{
		return enemy.GetComponent<NavMeshAgent>().destination;
	}

	[Fact]
	public void EnemiesChaseTheTargetOrThePlayerOnLevel3()
	{
		target.transform.position = new Vector3(100, 0, 0);
		navmeshfishsp fish = Enemy<navmeshfishsp>();
		Engine.Frame();
		// `SceneTest` cleared `level` to 0, so the fish is made at level 0 and the airship at
		// level 3. The asserts expect the fish to head for the target at (100,0,0) and the airship
		// for the player.
		spmaster.level = 3;
		navmeshairshipsp airship = Enemy<navmeshairshipsp>();
		Engine.Frame();
		// The player moves after both enemies exist, and one frame later the airship's destination
		// is expected at (0,0,50).
		player.transform.position = new Vector3(0, 0, 50);
		Engine.Frame();
		Assert.Equal(new Vector3(100, 0, 0), Destination(fish));
		Assert.Equal(new Vector3(0, 0, 50), Destination(airship));
	}

	[Fact]
	public void FishSwimsSlowForSevenSecondsThenFastForFive()
	{
		navmeshfishsp fish = Enemy<navmeshfishsp>();
		fish.lowspeed = 5;
		fish.highspeed = 20;
		// Steps of 6.9 s, 0.2 s and 5 s land at 6.9 s, 7.1 s and 12.1 s. They straddle the switch
		// to fast at 7 s and the return to slow after a five-second fast spell.
		Engine.Run(6.9f);
		Assert.Equal(5, fish.agent.speed);
		Engine.Run(0.2f);
		Assert.Equal(20, fish.agent.speed);
		Engine.Run(5);
		Assert.Equal(5, fish.agent.speed);
	}

	[Fact]
	public void HelicopterSpeedsUpAtOneAndTwoMinutes()
	{
		navmeshhelisp heli = Enemy<navmeshhelisp>();
		heli.GetComponent<NavMeshAgent>().speed = 10;
		// The asserts expect 10 up to 59.9 s, 15 at 60.1 s and 22.5 at 120.1 s. Each minute
		// multiplies the speed by 1.5 (10 × 1.5 = 15, 15 × 1.5 = 22.5).
		Engine.Run(59.9f);
		Assert.Equal(10, heli.agent.speed);
		Engine.Run(0.2f);
		Assert.Equal(15, heli.agent.speed);
		Engine.Run(60);
		Assert.Equal(22.5f, heli.agent.speed);
	}

	[Fact]
	public void HelicopterSpawnsAndTurnsToAStrictlyNearerEnemyPlane()
	{
		navmeshheli heli = Enemy<navmeshheli>();
		heli.transform.position = new Vector3(0, 0, 0);
		Vector3 spawn = new Vector3(663.51f, -14.65f, -80.56f);
		// The player and the plane sit 100 units either side of the spawn point, so they tie. The
		// heli keeps the player on a tie.
		player.transform.position = spawn + new Vector3(0, 0, 100);
		GameObject plane = new GameObject("plane") { tag = "enemyplane" };
		plane.transform.position = spawn + new Vector3(0, 0, -100);
		Engine.Run(5.1f);
		Assert.Equal(spawn, heli.transform.position);
		Assert.Same(player, heli.target);

		// At 99 units the plane is strictly nearer. The target is expected to stay on the player
		// at 7.9 s and switch between then and 8.1 s, with the agent's destination moving to the
		// plane.
		plane.transform.position = spawn + new Vector3(0, 0, -99);
		Engine.Run(2.8f);
		Assert.Same(player, heli.target);
		Engine.Run(0.2f);
		Assert.Same(plane, heli.target);
		Assert.Equal(plane.transform.position, Destination(heli));
	}

	[Fact]
	public void TransportMovesAnEnemyForwardByItsTag()
	{
		navmeshairshipsp airship = Enemy<navmeshairshipsp>("4");
		Engine.Frame();
		airship.transport();
		Engine.Frame();
		// With tag "4" the enemy is expected at x = 2867.22 and still in the scene. The enemies in
		// the next test are removed instead.
		Assert.Equal(2867.22f, airship.transform.position.x);
		Assert.NotNull(GameObject.Find("enemy"));
	}

	[Fact]
	public void TransportRemovesAnEnemyPastTheLineOrWithAnUnknownTag()
	{
		navmeshhelisp helisp = Enemy<navmeshhelisp>("2");
		helisp.transform.position = new Vector3(1500, 0, 0);
		Engine.Frame();
		helisp.transport();
		Engine.Frame();
		Assert.Null(GameObject.Find("enemy"));

		navmeshheli heli = Enemy<navmeshheli>("enemyplane");
		Engine.Frame();
		heli.transport();
		Engine.Frame();
		Assert.Null(GameObject.Find("enemy"));
	}

	/// <summary>
	/// Puts the target `distance` units along x before the dragon is made. `dynamic` binds the
	/// field names at run time, so one helper can fill the same fields on either dragon type even
	/// though `T` is only known to be a `Component`. One torch object serves as both `torchaa` and
	/// `firecol`.
	/// </summary>
	T Dragon<T>(float distance) where T : Component
	{
		target.transform.position = new Vector3(distance, 0, 0);
		T dragon = Enemy<T>();
		dragon.gameObject.AddComponent<AudioSource>();
		GameObject drag = new GameObject("dragon model");
		drag.AddComponent<Animation>();
		GameObject torch = new GameObject("torch");
		torch.AddComponent<AudioSource>();
		dynamic fields = dragon;
		fields.drag = drag;
		fields.torchaa = torch;
		fields.firecol = torch;
		fields.fire1 = new GameObject("fire1").AddComponent<ParticleSystem>();
		fields.fire2 = new GameObject("fire2").AddComponent<ParticleSystem>();
		fields.lowspeed = 5;
		fields.highspeed = 20;
		return dragon;
	}

	[Fact]
	public void NearDragonBreathesFireSlowlyEveryTenSeconds()
	{
		navmeshdragonsp2 dragon = Dragon<navmeshdragonsp2>(400);
		Engine.Frame();
		Animation clips = dragon.drag.animation;
		Assert.Equal(new[] { 0.75f, 0.75f, 0.8f }, new[] { clips["fly"].speed, clips["idle"].speed, clips["fire"].speed });
		Assert.True(clips.IsPlaying("fire"));
		Assert.True(dragon.fire1.isPlaying && dragon.fire2.isPlaying);
		Assert.True(dragon.torchaa.audio.isPlaying);
		Assert.Equal(5, dragon.agent.speed);
		// At 400 units the dragon fires and moves slowly for 7 s, then flies fast until 10 s, when
		// the fire and slow speed return.
		Engine.Run(7.1f);
		Assert.True(clips.IsPlaying("fly"));
		Assert.False(dragon.fire1.isPlaying);
		Assert.Equal(20, dragon.agent.speed);
		Engine.Run(3);
		Assert.True(dragon.fire1.isPlaying);
		Assert.Equal(5, dragon.agent.speed);
	}

	[Fact]
	public void FarDragonIdlesSlowlyEveryTwelveSeconds()
	{
		navmeshdragonsp dragon = Dragon<navmeshdragonsp>(1000);
		Engine.Frame();
		Assert.True(dragon.drag.animation.IsPlaying("idle"));
		Assert.False(dragon.fire1.isPlaying);
		Assert.Equal(5, dragon.agent.speed);
		Engine.Run(7.1f);
		Assert.True(dragon.drag.animation.IsPlaying("fly"));
		Assert.Equal(20, dragon.agent.speed);
		// At 1000 units there is no fire: slow and idle for 7 s, then fast until 12 s (11.9 s
		// still 20, 12.1 s back to 5).
		Engine.Run(4.8f);
		Assert.Equal(20, dragon.agent.speed);
		Engine.Run(0.2f);
		Assert.Equal(5, dragon.agent.speed);
	}
}
