/*
 * Mobile version of the control-choice screen: only the invert-Y toggle is drawn, while vote,
 * mouse and keyboard are public methods for other UI to call. Choosing an input mode sets the
 * mpmaster flags, plays a sound and loads menudemomobile after one second.
 */
using UnityEngine;
using System.Collections;
[System.Serializable]
public class kbmousesingleplayer2 : MonoBehaviour 
{
	public bool once;
	public bool toggleTxt;
	public bool togglescreen;
	public Texture click;
	public float x1;
	public float x2;
	public float x3;
	public float y1;
	public float y2;
	public float y3;
	public virtual void  Awake()
	{

		x1=.5f;
		y1=.17f;
		y2=.78f;

		Screen.showCursor=true;
	}
	public virtual void  vote()
	{
	
	
	Application.OpenURL("http://steamcommunity.com/sharedfiles/filedetails/?id=244198767");
	
	}
	
	public virtual void  mouse()
	{
			
			Debug.Log("mouse");
			mpmaster.mouse=true;
			mpmaster.keyboard=false;
			StartCoroutine(loady());
		}
	
	public virtual void  keyboard()
	{
			mpmaster.mouse=false;
			mpmaster.keyboard=true;
			StartCoroutine(loady());
		}
	
    public virtual void  OnGUI()
    {
	
	
	 toggleTxt = GUI.Toggle(new Rect(Screen.width *  x1, Screen.height *  y2, 100, 33), toggleTxt, " Invert Y Axis");
	mpmaster.inverty=toggleTxt;
	

			
}

    public virtual IEnumerator loady()
	{
		if(!mpmaster.demo)
		{
			Screen.fullScreen=mpmaster.fullscreen;
		}
		audio.Play();
		yield return new WaitForSeconds(1);
				// once keeps repeated choices during the one-second wait from loading the scene
				// again.
				if(!once)
			{
				once=true;
			Application.LoadLevel("menudemomobile");
			}
	}
}
