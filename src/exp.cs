using System;
using UnityEngine;
[Serializable]
public class exp : MonoBehaviour {
    /// <summary>
    /// The experience that duzenparcala raises on each break.
    /// </summary>
    public int tecrube;
}
