using UnityEngine;

/// <summary>
/// The bike. The menu switches it: sensor selects tilt steering, goaktif lets the bike move after
/// the countdown, and audioSource is the engine sound. The driving itself is not in this code.
/// </summary>
public class MotorControl : MonoBehaviour
{
    public bool sensor;
    public bool goaktif;
    public AudioSource audioSource;
}
