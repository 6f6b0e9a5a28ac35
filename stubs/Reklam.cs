// Stand-in for the ad service: shows no ad, only logs the request.
using UnityEngine;

public class Reklam : MonoBehaviour
{
    void ReklamAc(bool ac)
    {
        Debug.Log("ad asked for: " + ac);
    }
}
