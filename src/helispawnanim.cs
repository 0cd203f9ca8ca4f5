/*
 * The spawn animation plays at 1.5x speed on wake, and the object is scaled to zero three seconds
 * later; spawn repeats this cycle of showing it, playing the animation and hiding it.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;

[System.Serializable]
public class helispawnanim : MonoBehaviour {
	public virtual void Awake () {
		animation["helispawn"].speed = 1.5f;
		animation.Play();
	}
	public virtual IEnumerator Start () {
		yield return new WaitForSeconds(3);
		transform.localScale = new Vector3(0, 0, 0);
	}
	public virtual IEnumerator spawn () {
		transform.localScale = new Vector3(1, 1, 1);
		animation.Play();
		yield return new WaitForSeconds(3);
		transform.localScale = new Vector3(0, 0, 0);
	}
}
