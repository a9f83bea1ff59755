// Stand-in for the outside progress-bar component on "canbar"; no registry serves it. It holds the
// one value that the menu writes.
public class EnergyBar : UnityEngine.MonoBehaviour
{
    public int _valueCurrent;
}
