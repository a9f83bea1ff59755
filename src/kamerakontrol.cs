using UnityEngine;

/// <summary>
/// The follow camera. acidegistir sets the view: the camera stands `uzaklik` behind the bike along
/// the bike's heading turned by `aci` about the vertical, and `yukseklik` above it. Each LateUpdate
/// the camera moves toward that spot at the damping rate (100 snaps, 2 trails) and faces the bike.
/// </summary>
public class kamerakontrol : MonoBehaviour
{
    public Transform hedef;

    float aci;
    float uzaklik;
    float yukseklik;
    float yumusaklik = 100f;

    public void acidegistir(float yeniaci, float yeniuzaklik, float yeniyukseklik)
    {
        aci = yeniaci;
        uzaklik = yeniuzaklik;
        yukseklik = yeniyukseklik;
    }

    public void damping(float deger)
    {
        yumusaklik = deger;
    }

    void LateUpdate()
    {
        float yon = (hedef.eulerAngles.y + aci) * Mathf.Deg2Rad;
        Vector3 ileri = new Vector3(Mathf.Sin(yon), 0f, Mathf.Cos(yon));
        Vector3 yer = hedef.position - ileri * uzaklik + Vector3.up * yukseklik;
        transform.position = Vector3.Lerp(transform.position, yer, yumusaklik * Time.deltaTime);
        transform.LookAt(hedef);
    }
}
