/*
 * Sets one flag per trigger zone tagged "1" to "4" while a collider with that tag overlaps it, and
 * FixedUpdate checks the flags. Once all four are set together, it pauses time, hides the
 * "kontrol" canvas, sends ReklamAc and spawns parkedildi.
 */
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;
public class Parkedildi : MonoBehaviour
{

   private  GameObject Canvas;
    public GameObject parkedildi;
    /// <summary>
    /// Index i is true while a collider tagged i+1 is inside the trigger.
    /// </summary>
    public bool[] parkAc = new bool[4];
 
    void FixedUpdate()
    {
        Canvas = GameObject.FindWithTag("kontrol");
        if (parkAc[0]==true && parkAc[1] == true && parkAc[2] == true && parkAc[3] == true)
        {
            // Unity stops calling FixedUpdate at timeScale 0, so this block runs once.
            Time.timeScale = 0;
            Canvas.SetActive(false);
            gameObject.SendMessage("ReklamAc", true);
            Debug.Log("reklam açıldı");
            
            Instantiate(parkedildi, Vector3.zero, Quaternion.identity);
        }
    }

  
 
    void  OnTriggerEnter( Collider col  ){

                if( col.gameObject.tag == "1"){
            parkAc[0] = true;
        }
        if (col.gameObject.tag == "2")
        {
            parkAc[1] = true;
        }
        if (col.gameObject.tag == "3")
        {
            parkAc[2] = true;
        }
        if (col.gameObject.tag == "4")
        {
            parkAc[3] = true;
        }
      
            }

     /// <summary>
     /// Clearing on exit means all four must overlap at the same moment.
     /// </summary>
     void  OnTriggerExit( Collider col  ){
        if(col.gameObject.tag == "1"){
            parkAc[0] = false;
        }
        if (col.gameObject.tag == "2")
        {
            parkAc[1] = false;
        }
        if (col.gameObject.tag == "3")
        {
            parkAc[2] = false;
        }
        if (col.gameObject.tag == "4")
        {
            parkAc[3] = false;
        }

            }
}
