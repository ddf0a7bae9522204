using System;
using UnityEngine;
[Serializable]
public class kazma : MonoBehaviour {
    /// <summary>
    /// The pickaxe swings while salla is true, which duzenparcala sets while the break button is held.
    /// </summary>
    public bool salla;
}
