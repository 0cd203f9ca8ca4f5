using UnityEngine;

/// <summary>
/// The bot mine type the enemy scripts hold a field of.
/// </summary>
[System.Serializable]
public class botmine : MonoBehaviour
{
}
