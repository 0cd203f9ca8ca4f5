/*
 * Awake sets missile speed to 100; Main records level 3 in spmaster.
 */
using UnityEngine;
[System.Serializable]
public class level3 : MonoBehaviour 
{
	public virtual void  Awake()
	{
		spmaster.missilespeed=100;
	}
	
	public virtual void  Main()
	{
		spmaster.level=3;

	}
}
