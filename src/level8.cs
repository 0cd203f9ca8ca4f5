/*
 * Awake hides the cursor and sets enemy missile mass and speed; Main records level 8.
 */
using UnityEngine;
[System.Serializable]
public class level8 : MonoBehaviour 
{
	public virtual void  Awake()
	{
		Screen.showCursor=false;
		spmaster.enemymissilemass=.4f;
		spmaster.missilespeed=40;
	}
	
	public virtual void  Main()
		{
			spmaster.level=8;
	}
}
