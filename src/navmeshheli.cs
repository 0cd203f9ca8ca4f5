using System.Collections;
using UnityEngine;

[System.Serializable]
public class navmeshheli : MonoBehaviour
{
	public NavMeshAgent agent;

	public GameObject target;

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

	public GameObject targettwo;

	public navmeshheli()
	{
	}

	public virtual void Awake()
	{
		// The spawn point is fixed in Awake and overrides the position set in the scene.
		this.transform.position = new Vector3(663.5100f, -14.65000f, -80.56000f);
		return;
	}

	public virtual void Start()
	{
		this.able = true;
		// The helicopter always chases the player at first; check may switch it later.
		this.target = GameObject.FindWithTag("Player");
		this.myt = this.transform;
		this.reset = this.transform;
		this.agent = this.gameObject.GetComponent<NavMeshAgent>();
		this.randy = Random.Range(-200, 200);
		this.taggy = this.gameObject.tag;
		return;
	}

	public virtual void FixedUpdate()
	{
		if (this.able)
		{
			this.agent.destination = this.target.transform.position;
		}
		return;
	}

	public virtual void transport()
	{
		this.die = true;
		if (this.taggy == "4" && !(this.myt.position.x >= (float)1500))
		{
			Vector3 position = this.transform.position;
			position.x = 2867.220f;
			this.transform.position = position;
			this.die = false;
		}
		if (this.taggy == "3" && !(this.myt.position.x >= (float)1500))
		{
			Vector3 position = this.transform.position;
			position.x = 3100.220f;
			this.transform.position = position;
			this.die = false;
		}
		if (this.taggy == "2" && !(this.myt.position.x >= (float)1500))
		{
			Vector3 position = this.transform.position;
			position.x = 3500.220f;
			this.transform.position = position;
			this.die = false;
		}
		if (this.die)
		{
			this.die = false;
			StartCoroutine(this.destro());
		}
		return;
	}

	public virtual void check()
	{
		this.target = GameObject.FindWithTag("Player");
		// FindWithTag returns one object with the tag, not necessarily the nearest.
		this.targettwo = GameObject.FindWithTag("enemyplane");
		if (this.targettwo != null)
		{
			// Assumes a Player exists; without one this line throws.
			this.dda = Vector3.Distance(this.target.transform.position, this.transform.position);
			this.ddb = Vector3.Distance(this.targettwo.transform.position, this.transform.position);
			// The enemy plane wins only if it is strictly closer; a tie keeps the player.
			if (!(this.dda <= this.ddb))
			{
				this.target = this.targettwo;
			}
		}
		return;
	}

	public virtual IEnumerator destro()
	{
		yield return null;
		Destroy(this.gameObject);
		yield break;
	}

	public virtual void Main()
	{
		// After 5 seconds the target is picked again every 3 seconds.
		InvokeRepeating("check", (float)5, (float)3);
		return;
	}
}
