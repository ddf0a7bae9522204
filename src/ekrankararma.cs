using System;
using UnityEngine;
[Serializable]
public class ekrankararma : MonoBehaviour {
    public virtual void Start() {
    }
    /// <summary>
    /// -1 is SleepTimeout.NeverSleep. It is reapplied every frame.
    /// </summary>
    public virtual void Update() => Screen.sleepTimeout = -1;
    public virtual void Main() {
    }
}
