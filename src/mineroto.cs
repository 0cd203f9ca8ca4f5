/*
 * When this trigger touches a mine, it tells rotomain to change direction and clears able for a
 * quarter second.
 */
using UnityEngine;
using System.Collections;
[System.Serializable]
public class mineroto : MonoBehaviour 
{
	public bool able;
	public rotomine rotomain;
	public void  Start()
	{
		able=true;
	}
	
public void  OnTriggerEnter( Collider other  )

	{
		if(other.gameObject.tag=="mine")
		{
		print(" hit roto mine");
		rotomain.changedir();
		able=false;
		StartCoroutine(reset());
		}
	}
	
	public IEnumerator reset()
	{
		yield return new WaitForSeconds(0.25f);
		able=true;
	}
}
