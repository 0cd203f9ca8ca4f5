using System;
using System.Collections;
using UnityEngine;

[System.Serializable]
public class navmeshfishsp : MonoBehaviour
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
		if (this.able)
		{
			// Target must exist from Start, because its position is read every step.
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
		this.dist = UnityEngine.Vector3.Distance(this.target.transform.position, this.transform.position);
		// Distance is taken once, at the start of each cycle; e.g. a target 1000 away sets idle
		// for the next 7 seconds.
		if (this.dist > 900)
		{
			this.idle = true;
		}
		// Each cycle holds lowspeed for 7 seconds and highspeed for 5, then loopy starts the next,
		// giving a 12-second period.
		this.agent.speed = this.lowspeed;
		yield return new UnityEngine.WaitForSeconds(7);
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
