using System;

[System.Serializable]
public class multipl : UnityEngine.MonoBehaviour
{
	public bool once;

	public bool toggleTxt;

	public bool togglescreen;

	public bool mp;

	public string myText;

	public virtual void Awake()
	{
	}

	public virtual System.Collections.IEnumerator loady()
	{
		UnityEngine.Screen.showCursor = false;
		this.audio.Play();
		UnityEngine.WWW guiwww = new UnityEngine.WWW("http://www.skygames.example/demopcmp.txt");
		yield return new UnityEngine.WaitForSeconds(0.5f);
		// With mp false a demo menu is picked per platform; with mp true desktop gets the menu
		// scene and mobile the multiplayer scene, which the trigger path always takes.
		if (!this.mp)
		{
			if (!mpmaster.mobile)
			{
				this.once = true;
				UnityEngine.Application.LoadLevel("menukbmousedemo");
			}
			if (mpmaster.mobile)
			{
				this.once = true;
				UnityEngine.Application.LoadLevel("menudemo");
			}
		}
		if (this.mp)
		{
			if (!mpmaster.mobile)
			{
				this.once = true;
				UnityEngine.Application.LoadLevel("menu");
			}
			if (mpmaster.mobile)
			{
				UnityEngine.MonoBehaviour.print(this.mp + " gomp");
				this.once = true;
				UnityEngine.Application.LoadLevel("skybattles-mp1");
			}
		}
	}

	public virtual void OnTriggerEnter(UnityEngine.Collider other)
	{
		if (other.gameObject.tag == "Player")
		{
			this.mp = true;
			StartCoroutine(this.loady());
			UnityEngine.Object.Destroy(other.gameObject);
		}
	}

	public virtual void Main()
	{
	}
}
