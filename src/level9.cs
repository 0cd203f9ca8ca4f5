/*
 * Awake does all the setup: it hides the cursor, sets missile values and level 9, and clears
 * levelend.
 */
using UnityEngine;
[System.Serializable]
public class level9 : MonoBehaviour 
{
	public virtual void  Awake()
	{
		Screen.showCursor=false;
		spmaster.enemymissilemass=.2f;
		spmaster.missilespeed=40;
		spmaster.level=9;
		spmaster.levelend=false;
	}
	public virtual void  Main()
	{

     }
}
