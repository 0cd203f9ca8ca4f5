/*
 * Destroys itself after 7 seconds and arms after 0.25 seconds. On its first armed contact with
 * anything not tagged Player, waypoint or missile, it spawns xplo and removes itself four frames
 * later.
 */
using UnityEngine;
using System.Collections;
[System.Serializable]
public class misexplo : MonoBehaviour 
{
	public GameObject xplo;
	public bool arm;
	public bool once;
	public IEnumerator Start()
	{
			Destroy(gameObject,7);
		yield return new WaitForSeconds(0.25f);
		arm=true;
	}
	
	public void  OnTriggerEnter( Collider other  )
	{
	if(arm && other.gameObject.tag!="Player" && !once && other.gameObject.tag!="waypoint"&& other.gameObject.tag!="missile")
		{
			once=true;
			Instantiate(xplo, transform.position, transform.rotation);
			
			StartCoroutine(destro());
			}

	}
	
	public IEnumerator destro()
	{
		yield return null;
		yield return null;
		yield return null;
		yield return null;
		Destroy(gameObject);
	}
	
}
