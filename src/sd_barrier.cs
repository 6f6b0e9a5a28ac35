/*
 * Sets one material on the renderer of every object in objects, with the skin setting choosing
 * among skin1, skin2 and skin3. ExecuteInEditMode makes Awake run in the editor as well as in play
 * mode.
 */
using System;
using UnityEngine;

[Serializable]
[ExecuteInEditMode]
public class sd_barrier : MonoBehaviour
{
    /// <summary>
    /// Normal selects skin1, Stripes skin2 and Blue skin3.
    /// </summary>
    public BarrierSkin skin = BarrierSkin.Normal;
    public UnityEngine.Material skin1;
    public UnityEngine.Material skin2;
    public UnityEngine.Material skin3;
    public UnityEngine.GameObject[] objects;

    public virtual void Awake()
    {
        // A skin value that matches none of these cases leaves every renderer unchanged.
        switch (skin)
        {
            case BarrierSkin.Normal:
                foreach (UnityEngine.GameObject obj in objects)
                {
                    obj.renderer.material = skin1;
                }
                break;
            case BarrierSkin.Stripes:
                foreach (UnityEngine.GameObject obj in objects)
                {
                    obj.renderer.material = skin2;
                }
                break;
            case BarrierSkin.Blue:
                foreach (UnityEngine.GameObject obj in objects)
                {
                    obj.renderer.material = skin3;
                }
                break;
        }
    }
}
