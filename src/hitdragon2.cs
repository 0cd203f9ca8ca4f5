/*
 * Counts missile hits on one airship part and adds one to the shared spmaster.airshiphits2 when
 * hitlimit is reached; Awake zeroes that count. Three frames later, if 11 parts have reported, it
 * plays the message and explosion and destroys parenty.
 */
using UnityEngine;
using System.Collections;
[System.Serializable]
public class hitdragon2 : MonoBehaviour 
{
	public float a;
	public float hitlimit;
	public bool once;
	public ParticleSystem part;
	public string taggy;
	public GameObject message;
	public GameObject parenty;
	public GameObject explo;
	public GameObject xplo;
	public virtual void  Awake()
	{
		spmaster.airshiphits2=0;
	}
	
	public virtual void  Start()
	{
	}
	
	public virtual void  OnTriggerEnter( Collider other  )
	{
		taggy=other.gameObject.tag;
		// There is no end flag here; only once keeps a part from reporting twice, since both enter
		// and exit add a hit.
		if(taggy=="missile")
		{
	
			a+=1;
			StartCoroutine(check());
		}
	}
	
	public virtual void  OnTriggerExit( Collider other  )
	{
				taggy=other.gameObject.tag;
		if(taggy=="missile")
		{
			
			a+=1;
			StartCoroutine(check());
		}
	}
	
	public virtual IEnumerator check()
	{
		if(a>=hitlimit && !once)
		{
	
			spmaster.airshiphits2++;
			once=true;
			part.Play();
			Instantiate(xplo,transform.position,transform.rotation);
			
			yield return null;
			yield return null;
			yield return null;
			if(spmaster.airshiphits2>=11)
			{
				message.animation.Play("message2");
				print("airship destroyed");
				Instantiate(explo,parenty.transform.position,parenty.transform.rotation);

				
				Destroy(parenty);
			}
			
		} 
	}
	
		
}
