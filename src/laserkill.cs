/*
 * Counts missile hits on a robot. Past robohitlimit it waits a second, sets spmaster.robotdie,
 * spawns death 5 units below and destroys parent.
 */
using UnityEngine;
using System.Collections;
[System.Serializable]
public class laserkill : MonoBehaviour {
	public GameObject death;
	public GameObject parent;
	public int robohit;
	public float robohitlimit;
	public bool once;
	public void  Start()
	{
		
	}
	
	public IEnumerator OnTriggerEnter( Collider other  )
	{
		if(other.gameObject.tag=="missile")
			{
				robohit+=1;
				// The test is strictly greater, so robohitlimit 3 needs a fourth hit.
				if(robohit>robohitlimit && !once)
				{
					once=true;
					StartCoroutine(die());
				
				}
				yield return null;
				yield return null;
			}
	}
	
	public IEnumerator die()
	{
		yield return new WaitForSeconds(1);
		
		spmaster.robotdie=true;
		 Instantiate(death,transform.position+ new Vector3(0,-5,0),transform.rotation);

		Destroy(parent);
	}
	
}
