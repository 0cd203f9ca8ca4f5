/*
 * Draws the control-choice screen: a picture button that opens a web page, invert-Y and
 * full-screen toggles copied into mpmaster, and Mouse or Keyboard buttons. Those buttons set the
 * input mode, play a sound and load menudemo one second later.
 */
using UnityEngine;
using System.Collections;
[System.Serializable]
public class kbmousesingleplayer : MonoBehaviour 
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
		print("camaspect "+mpmaster.camaspect);
		x1=.5f;
		y1=.17f;
		y2=.78f;
		x2=0.13f;
		// Layout values are fractions of screen size. The 169 aspect moves the side buttons
		// inward: on a 1920-wide screen, Mouse starts at 422 px instead of 250.
		x3=.77f;
		if(mpmaster.camaspect=="43")
		{
			x1=.5f;
			y1=.17f;
			y2=.78f;
		x2=0.13f;
		x3=.77f;
	
		}
		if(mpmaster.camaspect=="169")
		{
			x1=.5f;
			y1=.17f;
			y2=.78f;
		x2=0.22f;
		x3=.705f;
	
		}
		mpmaster.mouse=false;
		Screen.showCursor=true;
	}
	
	
    public virtual void  OnGUI()
    {
	// Subtracting 75 centres the 150 px button on x1.
	if(GUI.Button(new Rect(Screen.width *  x1-75, Screen.height *  y1, 150, 50), click)){
	
	
	Application.OpenURL("http://steamcommunity.com/sharedfiles/filedetails/stats/244198767");
	
	}
	
	 toggleTxt = GUI.Toggle(new Rect(Screen.width *  x1, Screen.height *  y2, 100, 33), toggleTxt, " Invert Y Axis");
	mpmaster.inverty=toggleTxt;
	
	if(!mpmaster.demo)
	{
	 togglescreen = GUI.Toggle(new Rect(Screen.width *  x1, Screen.height *  y3, 100, 66), togglescreen, " Full Screen");
	mpmaster.fullscreen=togglescreen;
	}
	if(GUI.Button(new Rect(Screen.width *  x2, Screen.height *  y2, 100, 33), "Mouse")) 
		{
			
			Debug.Log("Clicked the button with text");
			mpmaster.mouse=true;
			mpmaster.keyboard=false;
			StartCoroutine(loady());
		}
	
	// Make the second button.
	if(GUI.Button(new Rect(Screen.width *  x3, Screen.height *  y2, 100, 33), "Keyboard")) 
		{
			mpmaster.mouse=false;
			mpmaster.keyboard=true;
			StartCoroutine(loady());
		}
			
}

    public virtual IEnumerator loady()
	{
		if(!mpmaster.demo)
		{
			Screen.fullScreen=mpmaster.fullscreen;
		}
		audio.Play();
		yield return new WaitForSeconds(1);
				// once stops a second load if both buttons are pressed within that second.
				if(!once)
			{
				once=true;
			Application.LoadLevel("menudemo");
			}
	}
}
