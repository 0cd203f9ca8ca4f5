/*
 * Counts missiles touching this collider. Once hitlimit is reached, it records one boss hit in the
 * shared spmaster counters and plays the effects. When the shared boss hits reach bosshitlimit, it
 * kills the plane through dieplane and may start the next level through gems. Awake zeroes the
 * shared hit and kill counters.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;

[System.Serializable]
public class hitb52 : MonoBehaviour {
    public float a;
    public float bosshitlimit;
    public float hitlimit;
    public float gemlimit;
    public float ttlbosses;
    public bool once;
    public ParticleSystem part;
    public string taggy;
    public GameObject message;
    public GameObject parenty;
    public GameObject plane;
    public gems other;
    public GameObject explo;
    public GameObject xplo;
    public dieplane otherscript;
    public virtual void Awake()
    {
		spmaster.airshiphits = 0;
		spmaster.bosshits = 0;
		spmaster.bosskills = 0;
    }
    public virtual void Start()
    {

    }
    public virtual void OnTriggerEnter(Collider other)
    {
		taggy = other.gameObject.tag;
        if (taggy == "missile")
        {
            a = a + 1;
            StartCoroutine(check());
        }
    }
	public virtual void OnTriggerExit (Collider other) {
		taggy = other.gameObject.tag;
        if (taggy == "missile")
        {
            // Entering and leaving both count, so a single missile passing through adds two to a.
            a = a + 1;
            StartCoroutine(check());
        }
	}
    public virtual IEnumerator check()
    {
        // once limits each instance to one boss hit, however many more missiles arrive.
        if (a >= hitlimit && !once)
        {
			spmaster.bosshits++;
			gameObject.renderer.enabled = true;
            once = true;
            part.Play();
			Instantiate(xplo,parenty.transform.position , parenty.transform.localRotation);
			// Waits three frames after the explosion spawns before the totals are checked.
			yield return null;
			yield return null;
			yield return null;
            gameObject.renderer.enabled = true;
            // bosshits is shared, so with bosshitlimit 3 the third instance to reach its own
            // hitlimit destroys the plane.
            if (spmaster.bosshits >= bosshitlimit)
            {
                // gomessage checks the gem count again after four seconds, so gems collected in
                // that time stop the message.
                if (spmaster.gemcount < gemlimit) Invoke("gomessage", 4);
				spmaster.bosskills++;
				spmaster.enemykill++;
				print("airship destroyed");
                otherscript.godie();
                // levelend stops this branch from raising the level more than once.
                if (spmaster.gemcount >= gemlimit && spmaster.bosskills >= ttlbosses && !spmaster.levelend)
                {
                    spmaster.levelend = true;
                    spmaster.level++;
                    StartCoroutine(other.nextlevel());
                }
            }
        }
    }
    public virtual void gomessage()
    {
        if (spmaster.gemcount < gemlimit) message.animation.Play("message2");
    }
}
