/*
 * Each frame reads the saved dpad preference: 1 turns dpad on with mat2, 0 turns it off with mat1,
 * and other values change nothing.
 */
using UnityEngine;
[System.Serializable]
public class menuswitch : MonoBehaviour 
{
	public Material mat1;
	public Material mat2;
	public GameObject bg;
	public int pp;
	public void  Update()
	{
		pp=PlayerPrefs.GetInt("dpad");
	
		if(pp==1)
		{
		spmaster.dpad=true;
		bg.renderer.material=mat2;
		print("dpad is true");
		}
		if(pp==0)
		{
			print("dpad is true");
			bg.renderer.material=mat1;
			spmaster.dpad=false;
		
		}
	}
}
