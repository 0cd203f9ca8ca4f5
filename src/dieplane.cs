using UnityEngine;

[System.Serializable]
public class dieplane : MonoBehaviour
{
	public GameObject explo;

	/// <summary>
	/// The plane dies: its explosion at the plane, and the plane removed.
	/// </summary>
	public virtual void godie()
	{
		Instantiate(explo, transform.position, transform.rotation);
		Destroy(gameObject);
	}
}
