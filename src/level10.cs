/*
 * Awake hides the cursor and sets enemy missile mass and speed; Main sets level 10 and clears
 * planeisdestroyed.
 */
using UnityEngine;
[System.Serializable]
public class level10 : MonoBehaviour 
{
	public virtual void  Awake()
	{
		Screen.showCursor=false;
		spmaster.enemymissilemass=.4f;
		spmaster.missilespeed=40;
	}
	
	public virtual void  Main()
	{
		spmaster.level=10;
		spmaster.planeisdestroyed = false;
	}
}
