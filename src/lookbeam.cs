/*
 * Turns this object to face target, but only while target was within rad at the last check. Main
 * schedules that check once per second after a one-second delay, so facing can lag by up to a
 * second.
 */
using UnityEngine;
[System.Serializable]
public class lookbeam : MonoBehaviour 
{
	public Transform target;
	public float distance;
	public float height;
	public float heightDamping;
	public float rotationDamping;
	public float dist;
	public float rad;
	public bool able;
	public lookbeam()
	{
		distance = 10.0f;
		height = 5.0f;
		heightDamping = 2.0f;
		rotationDamping = 3.0f;
	}
	
	
	public virtual void  LateUpdate()
	{
		if(able)
		{transform.LookAt(target);};
	}
	
	public virtual void  check()
	{
		dist = Vector3.Distance(target.position,transform.position);

		if(dist<rad)
		{
			able=true;
		}
		else{
		able =false;
	}
	}
	
	public virtual void  Main()
	{
		InvokeRepeating("check",1,1);
	}
	
}
