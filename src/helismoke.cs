/*
 * smoke plays the attached audio source and switches on the particle emitter.
 */
using UnityEngine;

[System.Serializable]
public class helismoke : MonoBehaviour {
	public virtual void smoke () {
		audio.Play();
		particleEmitter.emit = true;
	}
}
