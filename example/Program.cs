/*
 * Runs the game scripts outside the engine: a countdown, a car touching four numbered corner
 * triggers, then a barrier whose part materials are logged. Each script is attached with
 * AddComponent, its fields are filled, and only then is it driven by name through SendMessage.
 * Scenes holds the countdown and barrier setups that the tests call too.
 */
using UnityEngine;

Scenes.Countdown(3, new GameObject("engelMenu"));

new GameObject("controls") { tag = "kontrol" };
GameObject car = new GameObject("car");
car.AddComponent<Reklam>();
car.AddComponent<Parkedildi>().parkedildi = new GameObject("parkedildi");
// The loop stops early once Time.timeScale has dropped to 0 after a corner's messages, so no
// further corners are sent.
for (int corner = 1; corner <= 4 && Time.timeScale > 0; corner++)
{
    car.SendMessage("OnTriggerEnter", new GameObject("corner") { tag = corner.ToString() }.AddComponent<Collider>());
    car.SendMessage("FixedUpdate");
}

foreach (GameObject part in Scenes.Barrier(BarrierSkin.Stripes).objects)
{
    Debug.Log(part.name + ": " + part.renderer.material.name);
}

public static class Scenes
{
    public static GameObject Countdown(int sure, GameObject engelMenu)
    {
        GameObject canvas = new GameObject("controls") { tag = "kontrol" };
        GameObject timer = new GameObject("timer");
        timer.AddComponent<Reklam>();
        TimeInSio countdown = timer.AddComponent<TimeInSio>();
        countdown.sure = sure;
        countdown.engelMenu = engelMenu;
        // The 300 rounds of Update then OnGUI stand in for frames; each message reaches every
        // component on the timer that declares that method.
        for (int frame = 0; frame < 300; frame++)
        {
            timer.SendMessage("Update");
            timer.SendMessage("OnGUI");
        }
        return canvas;
    }

    public static sd_barrier Barrier(BarrierSkin skin)
    {
        sd_barrier skins = new GameObject("barrier").AddComponent<sd_barrier>();
        skins.skin = skin;
        skins.skin1 = new Material { name = "normal" };
        skins.skin2 = new Material { name = "stripes" };
        skins.skin3 = new Material { name = "blue" };
        skins.objects = new[] { new GameObject("pole"), new GameObject("base") };
        foreach (GameObject part in skins.objects)
        {
            part.AddComponent<Renderer>();
        }
        // Awake is sent only after the skin, materials and parts are set, because the stub's
        // AddComponent runs no Awake of its own.
        skins.gameObject.SendMessage("Awake");
        return skins;
    }
}
