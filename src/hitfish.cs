/*
 * Boss hit counting for a pair of parts. The part that reaches hitlimit first calls matchhit on
 * otherfishhit, so both show damage together. A finished pair adds one to spmaster.bosshits. At
 * bosshitlimit the yaw is saved, a kill is recorded, and the level may advance before parenty is
 * destroyed.
 */
using UnityEngine;
using System.Collections;
[System.Serializable]
public class hitfish : MonoBehaviour 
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
	public GameObject damage1;
	public GameObject damage2;
	public Transform diepivot;
	public hitfish otherfishhit;
	public virtual void  Awake()
	{
		// Awake also zeroes bosshits, so the boss total starts fresh whenever this component
		// wakes.
		spmaster.airshiphits=0;
		spmaster.bosskills=0;
		spmaster.bosshits=0;
	}
	
	public virtual void  Start()
	{
	}
	
	public virtual void  OnTriggerEnter( Collider other  )
	{
		taggy=other.gameObject.tag;
		if(taggy=="missile"&&!end)
		{
			// Each entering missile plays the hit sound at a random pitch between 0.7 and 1.
			audio.pitch=Random.Range(0.7f,1);
			audio.Play();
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
	
	public virtual void  matchhit()
	{
		// Pushes a past the limit and sets once and end, so the partner's own check never fires
		// and the pair adds only one to bosshits; no xplo is spawned here.
		a=hitlimit +1;
		end = true;
		if(damage1!=null)
		{
			damage1.renderer.enabled=true;
		};
		if(damage2!=null){
			damage2.renderer.enabled=true;
		
		};
		once = true;
		part.Play();
		print("match hit");

	}
	public virtual IEnumerator check()
	{

		if(a>=hitlimit && !once)
		{
			otherfishhit.matchhit();
			end=true;
			spmaster.bosshits++;
			if(damage1!=null){
			damage1.renderer.enabled=true;
			};
			if(damage2!=null){
			damage2.renderer.enabled=true;
			
			};
			once=true;
			part.Play();
			print("play smoke");
			
			Instantiate(xplo,transform.position,transform.rotation);
			
			yield return null;
			yield return null;
			yield return null;
			if(spmaster.bosshits>=bosshitlimit)
			{
				
				print("fish is dead");
				
				// Saves the yaw before parenty is destroyed.
				spmaster.fishroto=parenty.transform.eulerAngles.y;
				if(whichdragon==1 && spmaster.bosskills>=1){spmaster.bosskills=2;};
				if(whichdragon==2 && spmaster.bosskills>=1){spmaster.bosskills=2;};
				if(whichdragon==1 && spmaster.bosskills==0){spmaster.bosskills=1;};
				if(whichdragon==2 && spmaster.bosskills==0){spmaster.bosskills=1;};
				spmaster.enemykill++;
				message.animation.Play("message2");
				Instantiate(explo,diepivot.transform.position,diepivot.transform.rotation);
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
