/*
 * Awake sets missile speed to 140; Main records level 4 in spmaster.
 */
using UnityEngine;
[System.Serializable]
public class level4 : MonoBehaviour 
{
	public virtual void  Awake()
	{
		spmaster.missilespeed=140;
	}
	
	public virtual void  Main()
	{
		spmaster.level=4;

	}
}
