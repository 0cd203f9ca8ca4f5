using UnityEngine;
using System.Collections;

[System.Serializable]
public class gems : MonoBehaviour
{
	/// <summary>
	/// Started by a boss once the level's gems and bosses are met; spmaster.level already counts
	/// the new level.
	/// </summary>
	public virtual IEnumerator nextlevel()
	{
		// The wait lets the kill message play before the scene changes.
		yield return new WaitForSeconds(3);
		spmaster.levelend = false;
		Application.LoadLevel("level" + spmaster.level);
	}
}
