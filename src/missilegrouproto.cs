using UnityEngine;

[System.Serializable]
public class missilegrouproto : MonoBehaviour
{
	public GameObject roto;

	public virtual void Awake()
	{
		// Requires an object named "pf-fish sp" in the scene, or reading its transform throws.
		this.roto = GameObject.Find("pf-fish sp");
		float yaw = this.roto.transform.eulerAngles.y;
		Vector3 angles = this.transform.eulerAngles;
		float newYaw;
		// Only yaw is copied; this object keeps its own pitch and roll.
		angles.y = newYaw = yaw;
		Vector3 newAngles;
		this.transform.eulerAngles = newAngles = angles;
	}

	public virtual void Main()
	{
	}
}
