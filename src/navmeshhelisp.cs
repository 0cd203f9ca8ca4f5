using System;
using System.Collections;
using UnityEngine;

[System.Serializable]
public class navmeshhelisp : MonoBehaviour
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

	public float speedinter;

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
		Invoke("speedy", 60);
		Invoke("speedy", 120);
	}

	public virtual void FixedUpdate()
	{
		if (this.able)
		{
			this.agent.destination = this.target.transform.position;
		}
	}

	public virtual void transport()
	{
		this.die = true;
		// Only tags "4", "3" or "2" left of x 1500 move, e.g. tag "2" at x 200 goes to 3500.22;
		// otherwise die stays set and destro removes the object a frame later.
		if (this.taggy == "4" && this.myt.position.x < 1500)
		{
			UnityEngine.Vector3 position = this.transform.position;
			position.x = 2867.22f;
			this.transform.position = position;
			this.die = false;
		}
		if (this.taggy == "3" && this.myt.position.x < 1500)
		{
			UnityEngine.Vector3 position = this.transform.position;
			position.x = 3100.22f;
			this.transform.position = position;
			this.die = false;
		}
		if (this.taggy == "2" && this.myt.position.x < 1500)
		{
			UnityEngine.Vector3 position = this.transform.position;
			position.x = 3500.22f;
			this.transform.position = position;
			this.die = false;
		}
		if (this.die)
		{
			this.die = false;
			StartCoroutine(this.destro());
		}
	}

	public virtual void speedy()
	{
		// Each call multiplies the current speed, so the two scheduled calls compound: a speed of
		// 10 becomes 15 after 60 seconds and 22.5 after 120.
		this.agent.speed = this.agent.speed * 1.5f;
	}

	public virtual void check()
	{
		this.target = UnityEngine.GameObject.FindWithTag("Player");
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
