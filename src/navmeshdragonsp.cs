using System;
using System.Collections;
using UnityEngine;

[System.Serializable]
public class navmeshdragonsp : MonoBehaviour
{
	public UnityEngine.NavMeshAgent agent;

	public UnityEngine.GameObject target;

	public Transform myt;

	public int randy;

	public bool once;

	public string taggy;

	public float dda;

	public float ddb;

	public bool able;

	public bool die;

	public botmine botmine;

	public int tt;

	public Transform reset;

	public UnityEngine.GameObject drag;

	public UnityEngine.GameObject torchaa;

	public bool idle;

	public bool fire;

	public UnityEngine.ParticleSystem fire1;

	public UnityEngine.ParticleSystem fire2;

	public float dist;

	public float lowspeed;

	public float highspeed;

	public GameObject firecol;

	public virtual void Awake()
	{
	}

	public virtual void Start()
	{
		this.able = true;
		this.target = UnityEngine.GameObject.FindWithTag("target");
		if (spmaster.level == 3)
		{
			this.target = UnityEngine.GameObject.FindWithTag("Player");
		}
		this.myt = this.transform;
		this.reset = this.transform;
		this.agent = this.gameObject.GetComponent<NavMeshAgent>();
		this.randy = UnityEngine.Random.Range(-200, 200);
		this.taggy = this.gameObject.tag;
		StartCoroutine(this.checkit());
	}

	public virtual void FixedUpdate()
	{
		// The checks are exclusive: fire overrides idle, and with neither flag set the model
		// flies.
		if (!this.idle && !this.fire)
		{
			this.drag.animation.CrossFade("fly");
		}
		if (this.idle && !this.fire)
		{
			this.drag.animation.CrossFade("idle");
		}
		if (this.fire)
		{
			this.drag.animation.CrossFade("fire");
		}
		if (this.able)
		{
			this.agent.destination = this.target.transform.position;
		}
	}

	public virtual void loopy()
	{
		StartCoroutine(this.checkit());
	}

	public virtual System.Collections.IEnumerator killplane()
	{
		yield return new UnityEngine.WaitForSeconds(2);
		if (this.firecol.gameObject.tag == "enemymissile")
		{
		}
		yield return new UnityEngine.WaitForSeconds(4);
		if (this.firecol.gameObject.tag == "Untagged")
		{
		}
	}

	public virtual System.Collections.IEnumerator checkit()
	{
		UnityEngine.MonoBehaviour.print("check");
		this.dist = UnityEngine.Vector3.Distance(this.target.transform.position, this.transform.position);
		// Within 450 units it fires, playing both particle systems and the torchaa sound; beyond
		// 900 it idles; in between, e.g. at 600, it only slows and keeps flying.
		if (this.dist <= 450)
		{
			UnityEngine.MonoBehaviour.print("fire!!!!!");
			this.fire = true;
			this.fire1.Play();
			this.fire2.Play();
			this.torchaa.audio.Play();
		}
		if (this.dist > 900)
		{
			this.idle = true;
		}
		UnityEngine.MonoBehaviour.print("drag slow");
		// A cycle is 7 seconds at lowspeed, then a reset of flags and particles and 5 seconds at
		// highspeed, so distance is rechecked every 12 seconds.
		this.agent.speed = this.lowspeed;
		yield return new UnityEngine.WaitForSeconds(7);
		this.audio.Play();
		if (this.fire)
		{
			this.fire1.Stop();
			this.fire2.Stop();
		}
		this.idle = false;
		this.fire = false;
		this.agent.speed = this.highspeed;
		yield return new UnityEngine.WaitForSeconds(5);
		this.loopy();
	}

	public virtual System.Collections.IEnumerator destro()
	{
		yield return null;
		UnityEngine.Object.Destroy(this.gameObject);
	}

	public virtual void Main()
	{
	}
}
