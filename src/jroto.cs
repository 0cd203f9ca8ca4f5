using UnityEngine;
[System.Serializable]
public class jroto : MonoBehaviour 
{
	public Transform go;
	public float xx;
	public float yy;
	public Transform myt;
	public virtual void  Awake()
	{
		myt=transform;
	}
	
	public virtual void  Update()
	{
		// Time.time quickly passes 1, so this snaps straight onto the target's position and
		// rotation after the first second.
		transform.position = Vector3.Lerp(transform.position,go.transform.position,Time.time);
		transform.rotation = Quaternion.Lerp(transform.rotation,go.transform.rotation,Time.time);
	}
		
}
