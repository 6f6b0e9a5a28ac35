/*
 * Counts sure down once per 81 Update calls, draws it as a label while positive, and at zero runs
 * Engel, whose menu-spawning branch fires only once.
 */
using UnityEngine;

public class TimeInSio : MonoBehaviour
{
    private GameObject Canvas;
    private float hiz = 40;
    public int sure;
    public GameObject engelMenu;
    bool birKez = true;

    private void Update()
    {
        if (sure > 0)
        {
            // hiz falls 0.5 per frame from 40 and reaches 0 after 80 frames; the next frame resets
            // it and lowers sure, so the countdown speed depends on the frame rate.
            if (hiz > 0)
            {
                hiz -= 1f/2f;
            }
            else
            {
                hiz = 40;
                sure--;
            }
        }
        Canvas = GameObject.FindWithTag("kontrol");
    }

    private void OnGUI()
    {
        // Integer math: at 1920x1080, 1920/20=96, then 1920*96/1080=170.
        int fontSize = Screen.width * (Screen.width / 20) / Screen.height;
        GUI.skin.button.fontSize = fontSize;
        GUI.skin.box.fontSize = fontSize;
        GUI.skin.label.fontSize = fontSize;
               
         if (sure > 0)
        {           
           
            GUI.Label(new Rect(5, fontSize/2+20, fontSize * 2, fontSize+20), sure.ToString());
        }
         else
        {
            Engel(true);
         }

       
    }

    void Engel(bool first)
    {
        // birKez limits this branch to one run; Canvas must already hold the "kontrol"-tagged
        // object found in Update.
        if (first == true && birKez == true && engelMenu != null)
        {
            gameObject.SendMessage("ReklamAc", true);
            Canvas.SetActive(false);
            Debug.Log("süre reklam açıldı");
            Instantiate(engelMenu, Vector3.zero, Quaternion.identity);
            birKez = false;
        }
        else if (engelMenu == null) { Debug.Log("Engel menü değeri boş"); }
    }
}
