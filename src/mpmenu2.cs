using System;

[System.Serializable]
public class mpmenu2 : UnityEngine.MonoBehaviour
{
	public bool once;

	public bool toggleTxt;

	public bool togglescreen;

	public UnityEngine.Texture click;

	public float x1;

	public float x2;

	public float x3;

	public float y1;

	public float y2;

	public float y3;

	public virtual void Awake()
	{
		UnityEngine.MonoBehaviour.print("camaspect " + mpmaster.camaspect);
		this.x1 = 0.5f;
		this.y1 = 0.17f;
		this.y2 = 0.78f;
		this.x2 = 0.13f;
		this.x3 = 0.77f;
		if (mpmaster.camaspect == "43")
		{
			this.x1 = 0.5f;
			this.y1 = 0.17f;
			this.y2 = 0.78f;
			this.x2 = 0.13f;
			this.x3 = 0.77f;
		}
		// For "169" only x2 and x3 change, from 0.13 and 0.77 to 0.22 and 0.705; any other value
		// keeps the defaults above.
		if (mpmaster.camaspect == "169")
		{
			this.x1 = 0.5f;
			this.y1 = 0.17f;
			this.y2 = 0.78f;
			this.x2 = 0.22f;
			this.x3 = 0.705f;
		}
		spmaster.score = 0;
		mpmaster.mouse = false;
		UnityEngine.Screen.showCursor = true;
	}

	public virtual void OnGUI()
	{
		// Positions scale with the screen: on a 1280x720 screen this toggle sits at x 640, y about
		// 562.
		this.toggleTxt = UnityEngine.GUI.Toggle(new UnityEngine.Rect(UnityEngine.Screen.width * this.x1, UnityEngine.Screen.height * this.y2, 100, 33), this.toggleTxt, " Invert Y Axis");
		this.togglescreen = UnityEngine.GUI.Toggle(new UnityEngine.Rect(UnityEngine.Screen.width * this.x1, UnityEngine.Screen.height * 0.85f, 100, 66), this.togglescreen, " Full Screen");
		mpmaster.inverty = this.toggleTxt;
		if (!mpmaster.demo)
		{
			mpmaster.fullscreen = this.togglescreen;
		}
	}

	public virtual void mouse()
	{
		UnityEngine.Debug.Log("Clicked the button with text");
		mpmaster.mouse = true;
		StartCoroutine(this.loady());
	}

	public virtual void keyboard()
	{
		mpmaster.mouse = false;
		StartCoroutine(this.loady());
	}

	public virtual System.Collections.IEnumerator loady()
	{
		if (!this.once)
		{
			this.once = true;
			if (!mpmaster.demo)
			{
				UnityEngine.Screen.fullScreen = mpmaster.fullscreen;
			}
			this.audio.Play();
			yield return new UnityEngine.WaitForSeconds(1);
			UnityEngine.Application.LoadLevel("skybattles-mp1");
		}
	}

	public virtual void Main()
	{
	}
}
