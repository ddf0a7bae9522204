using System;
using UnityEngine;
[Serializable]
public class ekrankararma : MonoBehaviour {
    public virtual void Start() {
    }
    /// <summary>
    /// The screen never dims. This is reapplied every frame.
    /// </summary>
    public virtual void Update() => Screen.sleepTimeout = SleepTimeout.NeverSleep;
}
