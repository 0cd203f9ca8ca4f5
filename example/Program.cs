// The start: plays the engine's part on the stand-in. It builds two scenes from the project's
// own classes, with the field values a scene would hold, steps frames, sends the messages that
// a menu and physics would send, and prints what the scripts computed.
using UnityEngine;

static class Program
{
	static void Main()
	{
		ControlsMenu();
		B52Fight();
	}

	/// <summary>
	/// The desktop controls menu on a 16:9 screen: "Mouse" is clicked through the menu's own OnGUI.
	/// </summary>
	static void ControlsMenu()
	{
		Engine.Reset();
		Screen.width = 1920;
		Screen.height = 1080;
		new GameObject("mpmaster").AddComponent<mpmaster>();
		GameObject menu = new GameObject("controls menu");
		menu.AddComponent<AudioSource>();
		menu.AddComponent<kbmousesingleplayer>().click = new Texture { name = "vote" };
		Engine.Frame();
		Engine.Click("Mouse");
		Engine.Run(1.1f);
		System.Console.WriteLine("controls menu: loaded " + Application.loadedLevelName + ", mouse " + mpmaster.mouse
			+ ", keyboard " + mpmaster.keyboard + ", camaspect " + mpmaster.camaspect);
	}

	/// <summary>
	/// Level 2's B-52: two parts, each hit by two missiles passing through, and the gems met.
	/// </summary>
	static void B52Fight()
	{
		Engine.Reset();
		new GameObject("level").AddComponent<level2>();
		gems gems = new GameObject("gems").AddComponent<gems>();
		GameObject plane = new GameObject("b52");
		dieplane dieplane = plane.AddComponent<dieplane>();
		dieplane.explo = new GameObject("b52 explosion");
		GameObject message = new GameObject("message");
		message.AddComponent<Animation>();
		GameObject xplo = new GameObject("part explosion");
		hitb52[] parts = new hitb52[2];
		for (int i = 0; i < parts.Length; i++)
		{
			GameObject part = new GameObject("b52 part " + i);
			part.AddComponent<Renderer>().enabled = false;
			parts[i] = part.AddComponent<hitb52>();
			parts[i].hitlimit = 4;
			parts[i].bosshitlimit = 2;
			parts[i].gemlimit = 3;
			parts[i].ttlbosses = 1;
			parts[i].part = part.AddComponent<ParticleSystem>();
			parts[i].message = message;
			parts[i].parenty = plane;
			parts[i].plane = plane;
			parts[i].other = gems;
			parts[i].explo = dieplane.explo;
			parts[i].xplo = xplo;
			parts[i].otherscript = dieplane;
		}
		Engine.Frame();
		// The player has picked up the level's gems.
		spmaster.gemcount = 3;
		Collider missile = new GameObject("missile") { tag = "missile" }.AddComponent<Collider>();
		foreach (hitb52 part in parts)
		{
			for (int pass = 0; pass < 2; pass++)
			{
				part.gameObject.SendMessage("OnTriggerEnter", missile);
				Engine.Frame();
				part.gameObject.SendMessage("OnTriggerExit", missile);
				Engine.Run(0.1f);
			}
		}
		Engine.Run(4);
		System.Console.WriteLine("b52 fight: bosshits " + spmaster.bosshits + ", bosskills " + spmaster.bosskills
			+ ", enemykill " + spmaster.enemykill + ", level " + spmaster.level + ", plane removed "
			+ (GameObject.Find("b52") == null) + ", loaded " + Application.loadedLevelName);
	}
}
