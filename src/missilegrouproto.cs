using System;

[System.Serializable]
public class missilegrouproto : UnityEngine.MonoBehaviour
{
	public UnityEngine.GameObject roto;

	public virtual void Awake()
	{
		// Requires an object named "pf-fish sp" in the scene, or reading its transform throws.
		this.roto = UnityEngine.GameObject.Find("pf-fish sp");
		UnityEngine.Vector3 angles = this.transform.eulerAngles;
		// Only yaw is copied; this object keeps its own pitch and roll.
		angles.y = this.roto.transform.eulerAngles.y;
		this.transform.eulerAngles = angles;
	}

	public virtual void Main()
	{
	}
}
