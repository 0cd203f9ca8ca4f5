/*
 * When Player touches this trigger, it resets score and level, hides the cursor and plays a sound.
 * One second later it loads the menu scene for mobile or desktop, and once blocks repeat loads.
 */
using UnityEngine;
using System.Collections;
[System.Serializable]
public class mainmenu : MonoBehaviour 
{
	public bool once;
	public void  OnTriggerEnter( Collider other  )
	{
		if(other.gameObject.tag=="Player")
		{
			print("menu");
			StartCoroutine(loady());

		}

	}
	
	public virtual IEnumerator loady()
	{
				if(!once)
			{
				once=true;
				Screen.showCursor=false;
				spmaster.score=0;
				spmaster.level=0;
				audio.Play();
				yield return new WaitForSeconds(1);
				if(!mpmaster.mobile)
				{
				Application.LoadLevel("menuspmp");
				}
				if(mpmaster.mobile){
				Application.LoadLevel("menuspmpmobile");
					}
			}
	}
}
