/*
 * Destroys this object on wake whenever the shared mpmaster.mobile flag is set.
 */
using UnityEngine;

[System.Serializable]
public class highwater : MonoBehaviour {
    public virtual void Awake()
    {
		if(mpmaster.mobile) Destroy(gameObject);
    }
}
