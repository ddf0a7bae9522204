using System;
using UnityEngine;
[Serializable]
public class yonzipla : MonoBehaviour {
    /// <summary>
    /// True once the player has landed; ziplama.OnCollisionEnter sets it.
    /// </summary>
    public bool yerdemi;
}
