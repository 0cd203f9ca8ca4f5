/*
 * Copies the shared spmaster.fishroto into this object's Y rotation when it wakes, keeping X and
 * Z.
 */
using UnityEngine;

[System.Serializable]
public class fishdieroto : MonoBehaviour {
	public virtual void Awake () {
		Vector3 angles = this.transform.eulerAngles;
		angles.y = spmaster.fishroto;
		this.transform.eulerAngles = angles;
		print(" fish die roto y: " + spmaster.fishroto);
	}
}
