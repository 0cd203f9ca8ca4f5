/*
 * Moves this object toward go each frame; once Time.time passes 1, Lerp clamps and the object sits
 * on go.
 */
using UnityEngine;
[System.Serializable]
public class jlerp : MonoBehaviour 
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
		transform.position = Vector3.Lerp(transform.position,go.transform.position,Time.time);
	}
		
}
