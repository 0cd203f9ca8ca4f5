using System;
using System.Collections;
using UnityEngine;

[System.Serializable]
public class navmeshheli : MonoBehaviour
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

	public UnityEngine.GameObject targettwo;

	public virtual void Awake()
	{
		this.transform.position = new UnityEngine.Vector3(663.51f, -14.65f, -80.56f);
	}

	public virtual void Start()
	{
		this.able = true;
		this.target = UnityEngine.GameObject.FindWithTag("Player");
		this.myt = this.transform;
		this.reset = this.transform;
		this.agent = this.gameObject.GetComponent<NavMeshAgent>();
		this.randy = UnityEngine.Random.Range(-200, 200);
		this.taggy = this.gameObject.tag;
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
		// Tags "4", "3" and "2" below x 1500 move to their own fixed x and survive; anything else
		// is destroyed a frame later by destro.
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

	public virtual void check()
	{
		this.target = UnityEngine.GameObject.FindWithTag("Player");
		this.targettwo = UnityEngine.GameObject.FindWithTag("enemyplane");
		if (this.targettwo != null)
		{
			// Both distances are measured from this object: with the player 800 away and the plane
			// 300 away, dda exceeds ddb and the plane becomes the target; on a tie the player
			// stays.
			this.dda = UnityEngine.Vector3.Distance(this.target.transform.position, this.transform.position);
			this.ddb = UnityEngine.Vector3.Distance(this.targettwo.transform.position, this.transform.position);
			if (this.dda > this.ddb)
			{
				this.target = this.targettwo;
			}
		}
	}

	public virtual System.Collections.IEnumerator destro()
	{
		yield return null;
		UnityEngine.Object.Destroy(this.gameObject);
	}

	public virtual void Main()
	{
		InvokeRepeating("check", 5, 3);
	}
}
