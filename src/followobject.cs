/*
 * After each frame's updates, this object follows the target's X and Z position but keeps its own
 * height; Start caches its transform in myt.
 */
using UnityEngine;

[System.Serializable]
public class followobject : MonoBehaviour {
	
	public Transform target;
	public Transform myt;
	public virtual void Start () {
		myt = transform;
	}
	
	public virtual void LateUpdate () {
		Vector3 pos = myt.position;
		pos.x = target.position.x;
		pos.z = target.position.z;
		myt.position = pos;
	}
}
