using UnityEngine;

/// <summary>
/// Turns the robot to face one way; its pitch and roll stay as placed.
/// </summary>
[System.Serializable]
public class robolook : MonoBehaviour
{
	public virtual void north()
	{
		face(0);
	}

	public virtual void east()
	{
		face(90);
	}

	public virtual void south()
	{
		face(180);
	}

	public virtual void west()
	{
		face(270);
	}

	void face(float yaw)
	{
		Vector3 angles = transform.eulerAngles;
		angles.y = yaw;
		transform.eulerAngles = angles;
	}
}
