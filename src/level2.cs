/*
 * Awake sets missile speed to 90; Main records level 2 in spmaster.
 */
using UnityEngine;
[System.Serializable]
public class level2 : MonoBehaviour 
{
	public virtual void  Awake()
	{
		spmaster.missilespeed=90;
	}
	
	public virtual void  Main()
		{
			spmaster.level=2;

	}
}
