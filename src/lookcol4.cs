/*
 * Whenever an object tagged Player enters or stays in this trigger, it calls east on the linked
 * robolook.
 */
using UnityEngine;
[System.Serializable]
public class lookcol4 : MonoBehaviour 
{
	public robolook robolook;
	public void  OnTriggerEnter( Collider other  )
	{
		if(other.gameObject.tag=="Player")
		
		{
			this.robolook.east();
		}

	}

		public void  OnTriggerStay( Collider other  )
	{
		if(other.gameObject.tag=="Player")
		
		{
			this.robolook.east();
		}

	}
}
