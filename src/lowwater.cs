/*
 * Awake removes this object unless mpmaster.mobile is set, so it remains only on mobile.
 */
using UnityEngine;
[System.Serializable]
public class lowwater : MonoBehaviour 
{
	public virtual void  Awake()
	{
		if(!mpmaster.mobile)
		{
			Destroy(gameObject);
		};
	}
	
}
