/*
 * Puts the object back at (30, 2, 30) once it falls to y -9 or below. Any collision sets yerdemi
 * on the yonzipla component of baglayonzipla.
 */
using System;
using UnityEngine;
[Serializable]
public class ziplama : MonoBehaviour {
    public GameObject baglayonzipla;
    public virtual void Start() {
    }
    public virtual void Update() {
        if (!(transform.position.y > -9)) {
            var position = transform.position;
            position.x = 30;
            transform.position = position;
            position = transform.position;
            position.y = 2;
            transform.position = position;
            position = transform.position;
            position.z = 30;
            transform.position = position;
        }
    }
    /// <summary>
    /// Any collision counts, whatever was hit.
    /// </summary>
    public virtual void OnCollisionEnter(Collision hit) => baglayonzipla.GetComponent<yonzipla>().yerdemi = true;
}
