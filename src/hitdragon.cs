/*
 * Counts missile hits on one boss part. At hitlimit it adds one to the shared spmaster.bosshits
 * and plays smoke. Once that total reaches bosshitlimit, it records a boss kill, plays the message
 * and explosion, and destroys parenty. It also starts the next level if the gem and kill targets
 * are met.
 */
using UnityEngine;
using System.Collections;
[System.Serializable]
public class hitdragon : MonoBehaviour 
{
	public float a;
	public float hitlimit;
	public float bosshitlimit;
	public bool once;
	public bool end;
	public ParticleSystem part;
	public string taggy;
	public GameObject message;
	public GameObject parenty;
	public GameObject explo;
	public float gemlimit;
	public float ttlbosses;
	public GameObject xplo;
	public gems other;
	public int whichdragon;
	public virtual void  Awake()
	{
		spmaster.airshiphits=0;
		spmaster.bosskills=0;
	}
	
	public virtual void  Start()
	{
	}
	
	public virtual void  OnTriggerEnter( Collider other  )
	{
		taggy=other.gameObject.tag;
		// Entering and leaving both count, so one missile passing through adds 2. With hitlimit 3,
		// the second missile's entry trips it.
		if(taggy=="missile"&&!end)
		{
	
			a+=1;
			StartCoroutine(check());
		}
	}
	
	public virtual void  OnTriggerExit( Collider other  )
	{
				taggy=other.gameObject.tag;
		if(taggy=="missile"&&!end)
		{

			a+=1;
			StartCoroutine(check());
		}
	}
	
	public virtual IEnumerator check()
	{
		if(a>=hitlimit && !once)
		{
			end=true;
			spmaster.bosshits++;
			once=true;
			part.Play();
			print("play smoke");
			
			Instantiate(xplo,transform.position,transform.rotation);
			
			// Three frames pass before the shared total is read, so increments from other parts in
			// those frames count too.
			yield return null;
			yield return null;
			yield return null;
			if(spmaster.bosshits>=bosshitlimit)
			{	
			
				// For whichdragon 1 or 2, bosskills goes from 0 to 1, or from 1 or more to 2;
				// other values leave it unchanged.
				if(whichdragon==1 && spmaster.bosskills>=1){spmaster.bosskills=2;};
				if(whichdragon==2 && spmaster.bosskills>=1){spmaster.bosskills=2;};
				if(whichdragon==1 && spmaster.bosskills==0){spmaster.bosskills=1;};
				if(whichdragon==2 && spmaster.bosskills==0){spmaster.bosskills=1;};
				spmaster.enemykill++;
				message.animation.Play("message2");
				Instantiate(explo,parenty.transform.position,parenty.transform.rotation);
				if(spmaster.gemcount>=gemlimit && spmaster.bosskills>=ttlbosses && !spmaster.levelend)
				{
					spmaster.levelend=true;
					spmaster.level++;
					StartCoroutine(other.nextlevel());
				}
				Destroy(parenty);
			}
			
		} 
	}
		
}
