// The scene as the game's scene holds it, built on the stand-in of Unity: the objects, their public fields
// linked as the Inspector would, Start once and a frame at a time, as Unity runs them.
using System;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;
using Object = UnityEngine.Object;

public class sahne {
    public GameObject player;
    public GameObject hedef;
    public duzenparcala parcala;
    public duzenkur kur;
    public yuruileri yuru;
    public ziplama zipla;
    public alttakibar bar;
    public exp exp;
    public kazma kazma;
    public yonzipla yonzipla;
    readonly Dictionary<string, GameObject> nesneler = new Dictionary<string, GameObject>();
    readonly List<Action> guncellemeler = new List<Action>();

    public sahne() {
        foreach (var o in Object.FindObjectsOfType<GameObject>()) Object.Destroy(o);
        Application.quitting = false;
        Screen.width = 1200;
        Screen.height = 720;
        Time.deltaTime = 1f / 60;
        // Block prefabs, kept out of reach; kirilis1, the tap effect, has no collider.
        foreach (var ad in new[] { "cimen", "toprak", "tas", "tas0", "tas0kirmizi", "tas0krem", "tas0mavi", "tas0sari", "tas0siyah", "tas0turkuaz", "cam", "depo", "odun", "uretim", "yaprak", "ates", "kirilmaz" }) {
            nesneler[ad] = new GameObject(ad);
            nesneler[ad].AddComponent<Collider>();
            nesneler[ad].transform.position = new Vector3(0, -100, 0);
        }
        nesneler["kirilis1"] = new GameObject("kirilis1");
        // The player carries the main camera, which looks ahead and down at the block in front.
        player = nesneler["baglaplayer"] = new GameObject("PLAYER");
        player.AddComponent<Collider>();
        player.AddComponent<Camera>();
        player.transform.position = new Vector3(30, 2, 30);
        player.transform.forward = new Vector3(0, -0.6f, 0.8f);
        koy("kirilmaz", new Vector3(30, 1, 30));
        hedef = koy("cimen", new Vector3(30, 1, 32));
        koy("tas", new Vector3(30, 0, 33));
        koy("toprak", new Vector3(30, -1, 34));
        bar = (nesneler["baglaaltbar"] = new GameObject("alttakibar")).AddComponent<alttakibar>();
        bar.tassayi = 2;
        bar.odunsayi = 1;
        exp = (nesneler["baglaexp"] = new GameObject("exp")).AddComponent<exp>();
        kazma = (nesneler["baglakazma"] = new GameObject("kazma")).AddComponent<kazma>();
        yonzipla = (nesneler["baglayonzipla"] = new GameObject("yonzipla")).AddComponent<yonzipla>();
        zipla = bagla(player.AddComponent<ziplama>());
        parcala = dugme<duzenparcala>("duzenparcala");
        kur = dugme<duzenkur>("duzenkur");
        yuru = dugme<yuruileri>("yuruileri");
        var ayarlar = new GameObject("ayarlar");
        var back = ayarlar.AddComponent<backtusu>();
        var ekran = ayarlar.AddComponent<ekrankararma>();
        parcala.Start();
        kur.Start();
        yuru.Start();
        zipla.Start();
        back.Start();
        ekran.Start();
        guncellemeler.AddRange(new Action[] { parcala.Update, kur.Update, yuru.Update, zipla.Update, back.Update, ekran.Update });
    }

    public GameObject koy(string ad, Vector3 yer) => Object.Instantiate(nesneler[ad], yer, Quaternion.identity);

    // A button: a GUITexture at the screen's middle with a blank texture, and its script.
    T dugme<T>(string ad) where T : MonoBehaviour, new() {
        var o = new GameObject(ad);
        o.transform.position = new Vector3(0.5f, 0.5f, 0);
        o.AddComponent<GUITexture>().texture = new Texture { name = ad };
        return bagla(o.AddComponent<T>());
    }

    // As the Inspector links them: each public field by its name, textures blank and named after the field.
    T bagla<T>(T script) where T : MonoBehaviour {
        foreach (var alan in typeof(T).GetFields()) {
            if (alan.FieldType == typeof(GameObject) && nesneler.TryGetValue(alan.Name, out var nesne)) alan.SetValue(script, nesne);
            if (alan.FieldType == typeof(Texture)) alan.SetValue(script, new Texture { name = alan.Name });
            if (alan.FieldType == typeof(GUITexture)) alan.SetValue(script, script.guiTexture);
        }
        return script;
    }

    // One frame: the touches and keys of the frame, then Update on every script; none once the application quit.
    public void kare(Touch[] dokunuslar, params KeyCode[] tuslar) {
        if (Application.quitting) return;
        Input.touches = dokunuslar;
        Input.keysDown = tuslar;
        foreach (var guncelle in guncellemeler) guncelle();
    }

    public static Touch dokun(TouchPhase faz, GUITexture dugme) => new Touch {
        phase = faz,
        position = new Vector2(dugme.transform.position.x * Screen.width + dugme.pixelInset.x + dugme.pixelInset.width / 2,
            dugme.transform.position.y * Screen.height + dugme.pixelInset.y + dugme.pixelInset.height / 2)
    };

    public static GameObject[] bul(string ad) => Object.FindObjectsOfType<GameObject>().Where(o => o.name == ad).ToArray();
    public static bool sahnede(GameObject o) => Object.FindObjectsOfType<GameObject>().Contains(o);
}
