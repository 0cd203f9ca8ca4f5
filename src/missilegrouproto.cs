using System;

[System.Serializable]
public class missilegrouproto : UnityEngine.MonoBehaviour
{
	public UnityEngine.GameObject roto;

	public missilegrouproto()
	{
	}

	public virtual void Awake()
	{
		// Requires an object named "pf-fish sp" in the scene, or reading its transform throws.
		this.roto = UnityEngine.GameObject.Find("pf-fish sp");
		float yaw = this.roto.transform.eulerAngles.y;
		UnityEngine.Vector3 angles = this.transform.eulerAngles;
		float newYaw;
		// Only yaw is copied; this object keeps its own pitch and roll.
		angles.y = newYaw = yaw;
		UnityEngine.Vector3 newAngles;
		this.transform.eulerAngles = newAngles = angles;
		return;
	}

	public virtual void Main()
	{
	}
}
