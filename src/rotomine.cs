using UnityEngine;

/// <summary>
/// A mine that spins about y, speed degrees a second.
/// </summary>
[System.Serializable]
public class rotomine : MonoBehaviour
{
	public float speed;

	public virtual void Update()
	{
		Vector3 angles = transform.eulerAngles;
		angles.y += speed * Time.deltaTime;
		transform.eulerAngles = angles;
	}

	public virtual void changedir()
	{
		speed = -speed;
	}
}
