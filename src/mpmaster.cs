using UnityEngine;

/// <summary>
/// The menus' shared state: controls and screen choices, and the build's flags.
/// </summary>
[System.Serializable]
public class mpmaster : MonoBehaviour
{
	// The build's flags: both false for the desktop build.
	public static bool mobile;
	public static bool demo;
	public static string camaspect = "";
	public static bool mouse;
	public static bool keyboard;
	public static bool inverty;
	public static bool fullscreen;

	/// <summary>
	/// The menus lay out their buttons by camaspect: "43" for a 4:3 screen, "169" for 16:9.
	/// </summary>
	public virtual void Awake()
	{
		float ratio = (float)Screen.width / Screen.height;
		if (System.Math.Abs(ratio - 4f / 3) < 0.01f) camaspect = "43";
		if (System.Math.Abs(ratio - 16f / 9) < 0.01f) camaspect = "169";
	}
}
