using System;
using UnityEngine;
[Serializable]
public class alttakibar : MonoBehaviour {
    /// <summary>
    /// The bar of block counts. duzenkur lowers a count when it places a block, duzenparcala raises it
    /// when it breaks one.
    /// </summary>
    public int camsayi;
    public int deposayi;
    public int odunsayi;
    public int tassayi;
    public int topraksayi;
    public int uretimsayi;
    public int atessayi;
}
