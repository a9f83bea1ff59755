// Stand-in for the full-screen (interstitial) ad component; ad services are not rebuilt. A requested
// ad counts as loaded; showing a loaded ad reports it and uses it up, and with none it does nothing.
using UnityEngine;

public class tamekranreklam : MonoBehaviour
{
    bool yuklu;

    public void RequestInterstitial()
    {
        yuklu = true;
    }

    public void ShowInterstitial()
    {
        if (yuklu)
        {
            yuklu = false;
            EngineLoop.Report("interstitial shown");
        }
    }
}
