using UnityEngine;

[System.Serializable]
public class missilegrouproto : MonoBehaviour
{
	public GameObject roto;

	public virtual void Awake()
	{
		// Requires an object named "pf-fish sp" in the scene, or reading its transform throws.
		this.roto = GameObject.Find("pf-fish sp");
		Vector3 angles = this.transform.eulerAngles;
		// Only yaw is copied; this object keeps its own pitch and roll.
		angles.y = this.roto.transform.eulerAngles.y;
		this.transform.eulerAngles = angles;
	}

	public virtual void Main()
	{
	}
}
