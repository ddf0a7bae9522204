/*
 * Quits the application on the frame the Escape key goes down.
 */
using System;
using UnityEngine;
[Serializable]
public class backtusu : MonoBehaviour {
    public virtual void Start() {
    }
    public virtual void Update() {
        if (Input.GetKeyDown(KeyCode.Escape)) Application.Quit();
    }
}
