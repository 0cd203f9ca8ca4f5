/*
 * Spawns the xplo prefab at its own position and rotation on its first trigger contact with an
 * object tagged "mine", but only once armed 0.25 seconds after start; it then removes itself four
 * frames later, or after 5 seconds if nothing is hit.
 */
using System;

[System.Serializable]
public class misexsnake : UnityEngine.MonoBehaviour
{
	public UnityEngine.GameObject xplo;

	public bool arm;

	public bool once;

	public virtual System.Collections.IEnumerator Start()
	{
		UnityEngine.Object.Destroy(this.gameObject, 5);
		yield return new UnityEngine.WaitForSeconds(0.25f);
		this.arm = true;
	}

	public virtual void OnTriggerEnter(UnityEngine.Collider other)
	{
		if (this.arm && !this.once && other.gameObject.tag == "mine")
		{
			this.once = true;
			UnityEngine.Object.Instantiate(this.xplo, this.transform.position, this.transform.rotation);
			StartCoroutine(this.destro());
		}
	}

	public virtual System.Collections.IEnumerator destro()
	{
		yield return null;
		yield return null;
		yield return null;
		yield return null;
		UnityEngine.Object.Destroy(this.gameObject);
	}

	public virtual void Main()
	{
	}
}
