using UnityEngine;

/// <summary>
/// The player's script on "Player", which the menu looks up at start.
/// </summary>
public class kopekzarar : MonoBehaviour
{
}
