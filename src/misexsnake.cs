using UnityEngine;
using System.Collections;

[System.Serializable]
public class misexsnake : MonoBehaviour
{
	public GameObject xplo;

	public bool arm;

	public bool once;

	public virtual IEnumerator Start()
	{
		// The object is destroyed 5 seconds after spawning whether or not it hits anything.
		Destroy(this.gameObject, 5);
		// Mines touched during the first quarter second are ignored, so the missile cannot
		// detonate right at launch.
		yield return new WaitForSeconds(0.25f);
		this.arm = true;
	}

	public virtual void OnTriggerEnter(Collider other)
	{
		if (this.arm && !this.once && other.gameObject.tag == "mine")
		{
			this.once = true;
			Instantiate(this.xplo, this.transform.position, this.transform.rotation);
			// Destruction waits four frames after the explosion spawns.
			StartCoroutine(this.destro());
		}
	}

	public virtual IEnumerator destro()
	{
		yield return null;
		yield return null;
		yield return null;
		yield return null;
		Destroy(this.gameObject);
	}

	public virtual void Main()
	{
	}
}
