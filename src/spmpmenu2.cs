using UnityEngine;
using System.Collections;

/// <summary>
/// The single/multiplayer menu.
/// </summary>
[System.Serializable]
public class spmpmenu2 : MonoBehaviour
{
	/// <summary>
	/// The multiplayer choice: the click plays, and a second later the multiplayer menu loads, or
	/// on mobile the multiplayer level.
	/// </summary>
	public virtual void mplay()
	{
		StartCoroutine(loady());
	}

	public virtual IEnumerator loady()
	{
		audio.Play();
		yield return new WaitForSeconds(1);
		if (!mpmaster.mobile) Application.LoadLevel("menu");
		if (mpmaster.mobile) Application.LoadLevel("skybattles-mp1");
	}
}
