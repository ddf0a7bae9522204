/*
 * Drives an on-screen walk button: while it is held, the object in baglaplayer moves along the
 * main camera's horizontal facing. Each frame, Update first moves by the previous frame's hareket,
 * then scans touches to set or clear it. Pressing shows yuruileri2 and releasing shows u. gUpdate
 * and the mouse handlers repeat this movement and toggling.
 */
using System;
using UnityEngine;
[Serializable]
public class yuruileri : MonoBehaviour {
    public Texture u;
    public Texture yuruileri2;
    public GameObject baglaplayer;
    public GUITexture buton;
    public bool hareket;
    // The fingerId of the touch that started walking.
    int parmak;
    public virtual void Start() {
        // Sizes the button from the screen; at 1280x720 the integer divisions give x 522.9, y
        // -240, width 106 and height 100.
        guiTexture.pixelInset = new Rect(Screen.width / 2.448f, -Screen.height / 3, Screen.width / 12, Screen.height / 7.2f);
        hareket = false;
    }
    public virtual void Update() {
        if (hareket == true) {
            var position = baglaplayer.transform.position;
            // Only the camera's forward x and z are used, so height stays fixed. Speed is 4 units
            // per second times the horizontal length of forward, so it is lower when the camera
            // tilts.
            position.x = baglaplayer.transform.position.x + Camera.main.transform.forward.x * 4 * Time.deltaTime;
            baglaplayer.transform.position = position;
            position = baglaplayer.transform.position;
            position.z = baglaplayer.transform.position.z + Camera.main.transform.forward.z * 4 * Time.deltaTime;
            baglaplayer.transform.position = position;
        }
        var touches = Input.touches;
        foreach (var touch in touches) {
            // A touch starts walking only if it begins over buton's area. Walking stops when that
            // touch, or any touch over the button, ends or is cancelled.
            if (touch.phase == TouchPhase.Began && buton.HitTest(touch.position)) {
                guiTexture.texture = yuruileri2;
                hareket = true;
                parmak = touch.fingerId;
            } else if ((touch.phase == TouchPhase.Ended || touch.phase == TouchPhase.Canceled) && (buton.HitTest(touch.position) || touch.fingerId == parmak)) {
                guiTexture.texture = u;
                hareket = false;
            }
        }
    }
    public virtual void gUpdate() {
        if (hareket == true) {
            var position = baglaplayer.transform.position;
            position.x = baglaplayer.transform.position.x + Camera.main.transform.forward.x * 4 * Time.deltaTime;
            baglaplayer.transform.position = position;
            position = baglaplayer.transform.position;
            position.z = baglaplayer.transform.position.z + Camera.main.transform.forward.z * 4 * Time.deltaTime;
            baglaplayer.transform.position = position;
        }
    }
    public virtual void gOnMouseDrag() {
        guiTexture.texture = yuruileri2;
        hareket = true;
    }
    public virtual void gOnMouseUp() {
        guiTexture.texture = u;
        hareket = false;
    }
}
