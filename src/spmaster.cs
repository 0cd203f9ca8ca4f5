using UnityEngine;

/// <summary>
/// The single player game's shared state: the scripts of every level read and write these.
/// </summary>
[System.Serializable]
public class spmaster : MonoBehaviour
{
	public static int level;
	public static bool levelend;
	public static int score;
	public static int gemcount;
	public static int bosshits;
	public static int bosskills;
	public static int enemykill;
	public static int airshiphits;
	public static int airshiphits2;
	public static float fishroto;
	public static float missilespeed;
	public static float enemymissilemass;
	public static bool planeisdestroyed;
	public static bool robotdie;
	public static bool dpad;
}
