/*
 * Turns holding an on-screen button into timed breaking of whatever object lies under the screen
 * centre, within 5 units of the main camera. The touch path in Update and the mouse path in
 * OnMouseDown, OnMouseDrag and OnMouseUp run in the same order. A press over the button spawns the
 * kirilis1 effect on the target. Each held frame adds Time.deltaTime to kirmasuresi and writes
 * stage values to the PlayerPrefs keys kiriliskatman and kirilisyok from per-name time bands. Once
 * kirmasuresi reaches the name's limit, the target is destroyed and counters on the exp and
 * alttakibar components go up; release zeroes kirmasuresi, clears the kazma salla flag and
 * restores the idle texture, and both paths share the timer.
 */
using UnityEngine;
[System.Serializable]
public class duzenparcala : MonoBehaviour {
	
	/// <summary>
	/// Idle texture, put back on this object's GUITexture by the touch-end reset and by OnMouseUp.
	/// </summary>
	public Texture f;
	/// <summary>
	/// Held texture. It is set on every held touch frame and on every OnMouseDrag call, so it stays
	/// until a release puts f back.
	/// </summary>
	public Texture duzenparcala2;
	
	/// <summary>
	/// Button area checked with HitTest against each touch position. Touches that begin, stay or
	/// end inside it drive the touch path; an ending touch whose fingerId equals parmak also
	/// resets, wherever it is.
	/// </summary>
	public GUITexture buton;
	public GameObject baglaplayer;
	/// <summary>
	/// Must carry an alttakibar component. Its topraksayi, tassayi, camsayi, deposayi, uretimsayi,
	/// odunsayi and atessayi fields each go up by one when a matching object breaks. Without the
	/// component, the field access at the first break would throw.
	/// </summary>
	public GameObject baglaaltbar;
	/// <summary>
	/// Must carry an exp component. Its tecrube field goes up by 2 to 8, depending on the name of
	/// the broken object.
	/// </summary>
	public GameObject baglaexp;
	/// <summary>
	/// Must carry a kazma component. Its salla flag is set true on every held frame whose ray finds
	/// something other than kirilmaz(Clone) or PLAYER, and false on release.
	/// </summary>
	public GameObject baglakazma;
	public GameObject cam;
	public GameObject depo;
	public GameObject odun;
	public GameObject tas;
	public GameObject tas0kirmizi;
	public GameObject tas0krem;
	public GameObject tas0mavi;
	public GameObject tas0sari;
	public GameObject tas0siyah;
	public GameObject tas0turkuaz;
	public GameObject toprak;
	public GameObject uretim;
	public GameObject ates;
	
	/// <summary>
	/// Prefab spawned once per press at the target's position with identity rotation. It is neither
	/// parented nor destroyed by this class.
	/// </summary>
	public GameObject kirilis1;
	
	/// <summary>
	/// Seconds the button has been held over a target, summed from Time.deltaTime. Because it is
	/// public, an inspector value is the starting point until the first break or release sets it to
	/// 0. One value serves all targets, so it is not cleared when the ray moves to a different
	/// object while the button stays held.
	/// </summary>
	public float kirmasuresi;
	
	/// <summary>
	/// parmak is the fingerId of the touch that last held the button.
	/// </summary>
	int parmak;
	
	public virtual void Start () {
		// Places the button in pixels, scaled by screen size. On a 1920 by 1080 screen: x =
		// 1920/3.333 ≈ 576.06, y = -(1080/3) = -360, width = 1920/12 = 160, height = 1080/7.2 =
		// 150. The y and width terms divide ints, so a 1000 pixel wide screen gives width 83, not
		// 83.33. This runs once, so a later resolution change does not move the button.
		guiTexture.pixelInset = new Rect(Screen.width/3.333f,(-Screen.height/3),Screen.width/12,Screen.height/7.2f);	
	}
	/// <summary>
	/// Handles every active touch each frame. A touch has one phase per frame, so at most one of
	/// the three phase blocks acts on it. Two stationary fingers on the button in the same frame
	/// each add Time.deltaTime, so the hold counts twice as fast.
	/// </summary>
	public virtual void Update () {
		{
			var touches = Input.touches;
			{
				for (var i = 0; i < touches.Length; i++) {
					
					// Press start only spawns the effect. Timing begins on the first Stationary
					// frame, not here.
					if (touches[i].phase == TouchPhase.Began) {
						if (buton.HitTest(touches[i].position)) {
							RaycastHit hit = new RaycastHit();
							// The ray goes through the screen centre, not through the touch point.
							// The touch only works the button; the target is whatever sits under
							// the middle of the screen.
							Ray ray = Camera.main.ScreenPointToRay(new Vector3(Screen.width / 2, Screen.height / 2, 1));
							
							// Nothing hit within 5 units means no effect is spawned.
							if (Physics.Raycast(ray, out hit, 5)) {
								// Names are matched exactly, including the (Clone) suffix Unity
								// adds to instantiated copies. An object placed by hand in the
								// scene, or renamed, matches none of the branches.
								if (hit.transform.name != "kirilmaz(Clone)") {
									if (hit.transform.name != "PLAYER") {
										// Fifteen names qualify for the effect. ates(Clone) is not
										// among them, so pressing on it spawns nothing, even
										// though the hold below can still break it.
										if (hit.transform.name == "cimen(Clone)" || hit.transform.name == "toprak(Clone)" || hit.transform.name == "tas0(Clone)" || hit.transform.name == "tas0kirmizi(Clone)" || hit.transform.name == "tas0mavi(Clone)" || hit.transform.name == "tas0krem(Clone)" || hit.transform.name == "tas0turkuaz(Clone)" || hit.transform.name == "tas0siyah(Clone)" || hit.transform.name == "tas0sari(Clone)" || hit.transform.name == "cam(Clone)" || hit.transform.name == "depo(Clone)" || hit.transform.name == "odun(Clone)" || hit.transform.name == "tas(Clone)" || hit.transform.name == "uretim(Clone)" || hit.transform.name == "yaprak(Clone)") {
											Instantiate(kirilis1, hit.transform.position, Quaternion.identity);
										}
									}
								}
							}
						}
					}
					// Only Stationary frames count. A frame where the finger slides (Moved) adds
					// no time and writes no stage, but the time already summed is kept.
					if (touches[i].phase == TouchPhase.Stationary) {
						if (buton.HitTest(touches[i].position)) {
							// Set before the raycast, so the held look shows even when nothing is
							// in range.
							guiTexture.texture = duzenparcala2;
							// parmak is written only here. A touch that ends before any Stationary
							// frame leaves it holding an earlier finger's id, or 0 before any hold
							// at all.
							parmak = touches[i].fingerId;
							RaycastHit hit = new RaycastHit();
							Ray ray = Camera.main.ScreenPointToRay(new Vector3(Screen.width / 2, Screen.height / 2, 1));
							
							// A miss adds no time but keeps what was summed. The break check below
							// makes its own raycast.
							if (Physics.Raycast(ray, out hit, 5)) {
								if (hit.transform.name != "kirilmaz(Clone)") {
									if (hit.transform.name != "PLAYER") {
										// Time accrues for any hit except kirilmaz(Clone) and
										// PLAYER, including objects whose names match no branch.
										// That stored time then counts toward the next named
										// target the ray reaches.
										kirmasuresi += Time.deltaTime;
										baglakazma.GetComponent<kazma>().salla = true;
										
										// Bands run in order and later ones overwrite, so the
										// value left is from the last band that matched. For cimen
										// at 0.35 s, bands 2 (0.1 to 2), 3 (0.2 to 3) and 4 (0.3
										// to 4) match, leaving 4. At 0.45 s band 5 also matches,
										// leaving 5. At 0.49 s band 5 fails, so kiriliskatman
										// drops back to 4 while kirilisyok becomes 1. Below the
										// first band nothing is written, and the key keeps
										// whatever an earlier target left in it.
										if (hit.transform.name == "cimen(Clone)") {
											
											if (kirmasuresi >= 0.1f) {
												if (kirmasuresi <= 2) {
													PlayerPrefs.SetInt("kiriliskatman",2);
												}
											}
											if (kirmasuresi >= 0.2f) {
												if (kirmasuresi <= 3) {
													PlayerPrefs.SetInt("kiriliskatman",3);
												}
											}
											if (kirmasuresi >= 0.3f) {
												if (kirmasuresi <= 4) {
													PlayerPrefs.SetInt("kiriliskatman",4);
												}
											}
											if (kirmasuresi >= 0.4f) {
												if (kirmasuresi <= 0.485f) {
													PlayerPrefs.SetInt("kiriliskatman",5);
												}
											}
											// This class only ever sets kirilisyok to 1 and never
											// clears it. It is written again on every frame past
											// 0.485 s.
											if (kirmasuresi >= 0.485f) {
												PlayerPrefs.SetInt("kirilisyok",1);
											}
										}
										else if (hit.transform.name == "toprak(Clone)") {
											// Same bands as cimen. toprak breaks at 0.5 s in the
											// check below, about 0.015 s after kirilisyok is set.
											if (kirmasuresi >= 0.1f) {
												if (kirmasuresi <= 2) {
													PlayerPrefs.SetInt("kiriliskatman",2);
												}
											}
											if (kirmasuresi >= 0.2f) {
												if (kirmasuresi <= 3) {
													PlayerPrefs.SetInt("kiriliskatman",3);
												}
											}
											if (kirmasuresi >= 0.3f) {
												if (kirmasuresi <= 4) {
													PlayerPrefs.SetInt("kiriliskatman",4);
												}
											}
											if (kirmasuresi >= 0.4f) {
												if (kirmasuresi <= 0.485f) {
													PlayerPrefs.SetInt("kiriliskatman",5);
												}
											}
											if (kirmasuresi >= 0.485f) {
												PlayerPrefs.SetInt("kirilisyok",1);
											}
										}
										else if (hit.transform.name == "tas0(Clone)") {
											
											// tas0 bands are 0.16 s wide and each ends where the
											// next begins. At exactly 0.32 s both bands 2 and 3
											// match, and 3 wins by order. kirilisyok is set at
											// 0.785 s, just before the 0.8 s break below.
											if (kirmasuresi >= 0.16f) {
												if (kirmasuresi <= 0.32f) {
													
													PlayerPrefs.SetInt("kiriliskatman",2);
												}
											}
											if (kirmasuresi >= 0.32f) {
												if (kirmasuresi <= 0.48f) {
													PlayerPrefs.SetInt("kiriliskatman",3);
												}
											}
											if (kirmasuresi >= 0.48f) {
												if (kirmasuresi <= 0.64f) {
													PlayerPrefs.SetInt("kiriliskatman",4);
												}
											}
											if (kirmasuresi >= 0.64f) {
												if (kirmasuresi <= 0.785f) {
													PlayerPrefs.SetInt("kiriliskatman",5);
												}
											}
											if (kirmasuresi >= 0.785f) {
												PlayerPrefs.SetInt("kirilisyok",1);
											}
										}
										else if (hit.transform.name == "tas(Clone)") {
											
											// Same bands as tas0, with the same 0.8 s break.
											if (kirmasuresi >= 0.16f) {
												if (kirmasuresi <= 0.32f) {
													
													PlayerPrefs.SetInt("kiriliskatman",2);
												}
											}
											if (kirmasuresi >= 0.32f) {
												if (kirmasuresi <= 0.48f) {
													PlayerPrefs.SetInt("kiriliskatman",3);
												}
											}
											if (kirmasuresi >= 0.48f) {
												if (kirmasuresi <= 0.64f) {
													PlayerPrefs.SetInt("kiriliskatman",4);
												}
											}
											if (kirmasuresi >= 0.64f) {
												if (kirmasuresi <= 0.785f) {
													PlayerPrefs.SetInt("kiriliskatman",5);
												}
											}
											if (kirmasuresi >= 0.785f) {
												PlayerPrefs.SetInt("kirilisyok",1);
											}
										}
										else if (hit.transform.name == "tas0siyah(Clone)") {
											
											// tas0siyah bands are 0.3 s wide. Stage 5 is reached
											// at 1.2 s and kirilisyok at 1.485 s, and the break
											// below comes at 1.5 s.
											if (kirmasuresi >= 0.3f) {
												if (kirmasuresi <= 0.6f) {
													
													PlayerPrefs.SetInt("kiriliskatman",2);
												}
											}
											if (kirmasuresi >= 0.6f) {
												if (kirmasuresi <= 0.9f) {
													PlayerPrefs.SetInt("kiriliskatman",3);
												}
											}
											if (kirmasuresi >= 0.9f) {
												if (kirmasuresi <= 1.2f) {
													PlayerPrefs.SetInt("kiriliskatman",4);
												}
											}
											if (kirmasuresi >= 1.2f) {
												if (kirmasuresi <= 1.485f) {
													PlayerPrefs.SetInt("kiriliskatman",5);
												}
											}
											if (kirmasuresi >= 1.485f) {
												PlayerPrefs.SetInt("kirilisyok",1);
											}
										}
										else if (hit.transform.name == "tas0krem(Clone)") {
										
											// Same timings as tas0siyah.
											if (kirmasuresi >= 0.3f) {
												if (kirmasuresi <= 0.6f) {
													
													PlayerPrefs.SetInt("kiriliskatman",2);
												}
											}
											if (kirmasuresi >= 0.6f) {
												if (kirmasuresi <= 0.9f) {
													PlayerPrefs.SetInt("kiriliskatman",3);
												}
											}
											if (kirmasuresi >= 0.9f) {
												if (kirmasuresi <= 1.2f) {
													PlayerPrefs.SetInt("kiriliskatman",4);
												}
											}
											if (kirmasuresi >= 1.2f) {
												if (kirmasuresi <= 1.485f) {
													PlayerPrefs.SetInt("kiriliskatman",5);
												}
											}
											if (kirmasuresi >= 1.485f) {
												PlayerPrefs.SetInt("kirilisyok",1);
											}
										}
										else if (hit.transform.name == "tas0sari(Clone)") {
											
											// tas0sari bands are 0.4 s wide, with kirilisyok at
											// 1.985 s and the break at 2 s.
											if (kirmasuresi >= 0.4f) {
												if (kirmasuresi <= 0.8f) {
													
													PlayerPrefs.SetInt("kiriliskatman",2);
												}
											}
											if (kirmasuresi >= 0.8f) {
												if (kirmasuresi <= 1.2f) {
													PlayerPrefs.SetInt("kiriliskatman",3);
												}
											}
											if (kirmasuresi >= 1.2f) {
												if (kirmasuresi <= 1.6f) {
													PlayerPrefs.SetInt("kiriliskatman",4);
												}
											}
											if (kirmasuresi >= 1.6f) {
												if (kirmasuresi <= 1.985f) {
													PlayerPrefs.SetInt("kiriliskatman",5);
												}
											}
											if (kirmasuresi >= 1.985f) {
												PlayerPrefs.SetInt("kirilisyok",1);
											}
										}
										else if (hit.transform.name == "tas0mavi(Clone)") {
											
											// Same timings as tas0sari.
											if (kirmasuresi >= 0.4f) {
												if (kirmasuresi <= 0.8f) {
													
													PlayerPrefs.SetInt("kiriliskatman",2);
												}
											}
											if (kirmasuresi >= 0.8f) {
												if (kirmasuresi <= 1.2f) {
													PlayerPrefs.SetInt("kiriliskatman",3);
												}
											}
											if (kirmasuresi >= 1.2f) {
												if (kirmasuresi <= 1.6f) {
													PlayerPrefs.SetInt("kiriliskatman",4);
												}
											}
											if (kirmasuresi >= 1.6f) {
												if (kirmasuresi <= 1.985f) {
													PlayerPrefs.SetInt("kiriliskatman",5);
												}
											}
											if (kirmasuresi >= 1.985f) {
												PlayerPrefs.SetInt("kirilisyok",1);
											}
										}
										else if (hit.transform.name == "tas0kirmizi(Clone)") {
											
											// Same timings as tas0sari.
											if (kirmasuresi >= 0.4f) {
												if (kirmasuresi <= 0.8f) {
													
													PlayerPrefs.SetInt("kiriliskatman",2);
												}
											}
											if (kirmasuresi >= 0.8f) {
												if (kirmasuresi <= 1.2f) {
													PlayerPrefs.SetInt("kiriliskatman",3);
												}
											}
											if (kirmasuresi >= 1.2f) {
												if (kirmasuresi <= 1.6f) {
													PlayerPrefs.SetInt("kiriliskatman",4);
												}
											}
											if (kirmasuresi >= 1.6f) {
												if (kirmasuresi <= 1.985f) {
													PlayerPrefs.SetInt("kiriliskatman",5);
												}
											}
											if (kirmasuresi >= 1.985f) {
												PlayerPrefs.SetInt("kirilisyok",1);
											}
										}
										else if (hit.transform.name == "tas0turkuaz(Clone)") {
											
											// tas0turkuaz bands are 0.5 s wide, so for the first
											// half second no stage is written for it. kirilisyok
											// comes at 2.485 s and the break at 2.5 s.
											if (kirmasuresi >= 0.5f) {
												if (kirmasuresi <= 1) {
													
													PlayerPrefs.SetInt("kiriliskatman",2);
												}
											}
											if (kirmasuresi >= 1f) {
												if (kirmasuresi <= 1.5f) {
													PlayerPrefs.SetInt("kiriliskatman",3);
												}
											}
											if (kirmasuresi >= 1.5f) {
												if (kirmasuresi <= 2) {
													PlayerPrefs.SetInt("kiriliskatman",4);
												}
											}
											if (kirmasuresi >= 2f) {
												if (kirmasuresi <= 2.485f) {
													PlayerPrefs.SetInt("kiriliskatman",5);
												}
											}
											if (kirmasuresi >= 2.485f) {
												PlayerPrefs.SetInt("kirilisyok",1);
											}
										}
										else if (hit.transform.name == "depo(Clone)") {
											
											// depo uses the tas0 timings. Its break adds to
											// deposayi but gives no tecrube.
											if (kirmasuresi >= 0.16f) {
												if (kirmasuresi <= 0.32f) {
													PlayerPrefs.SetInt("kiriliskatman",2);
												}
											}
											if (kirmasuresi >= 0.32f) {
												if (kirmasuresi <= 0.48f) {
													PlayerPrefs.SetInt("kiriliskatman",3);
												}
											}
											if (kirmasuresi >= 0.48f) {
												if (kirmasuresi <= 0.64f) {
													PlayerPrefs.SetInt("kiriliskatman",4);
												}
											}
											if (kirmasuresi >= 0.64f) {
												if (kirmasuresi <= 0.785f) {
													PlayerPrefs.SetInt("kiriliskatman",5);
												}
											}
											if (kirmasuresi >= 0.785f) {
												PlayerPrefs.SetInt("kirilisyok",1);
											}
										}
										else if (hit.transform.name == "uretim(Clone)") {
											
											// uretim uses the tas0 timings and breaks into
											// uretimsayi.
											if (kirmasuresi >= 0.16f) {
												if (kirmasuresi <= 0.32f) {
													
													PlayerPrefs.SetInt("kiriliskatman",2);
												}
											}
											if (kirmasuresi >= 0.32f) {
												if (kirmasuresi <= 0.48f) {
													PlayerPrefs.SetInt("kiriliskatman",3);
												}
											}
											if (kirmasuresi >= 0.48f) {
												if (kirmasuresi <= 0.64f) {
													PlayerPrefs.SetInt("kiriliskatman",4);
												}
											}
											if (kirmasuresi >= 0.64f) {
												if (kirmasuresi <= 0.785f) {
													PlayerPrefs.SetInt("kiriliskatman",5);
												}
											}
											if (kirmasuresi >= 0.785f) {
												PlayerPrefs.SetInt("kirilisyok",1);
											}
										}
										else if (hit.transform.name == "odun(Clone)") {
											
											// odun uses the tas0 timings and breaks into odunsayi.
											if (kirmasuresi >= 0.16f) {
												if (kirmasuresi <= 0.32f) {
													
													PlayerPrefs.SetInt("kiriliskatman",2);
												}
											}
											if (kirmasuresi >= 0.32f) {
												if (kirmasuresi <= 0.48f) {
													PlayerPrefs.SetInt("kiriliskatman",3);
												}
											}
											if (kirmasuresi >= 0.48f) {
												if (kirmasuresi <= 0.64f) {
													PlayerPrefs.SetInt("kiriliskatman",4);
												}
											}
											if (kirmasuresi >= 0.64f) {
												if (kirmasuresi <= 0.785f) {
													PlayerPrefs.SetInt("kiriliskatman",5);
												}
											}
											if (kirmasuresi >= 0.785f) {
												PlayerPrefs.SetInt("kirilisyok",1);
											}
										}
										else if (hit.transform.name == "cam(Clone)") {
											// The cam upper bounds are 1, 15 and 2, so bands 2 to
											// 4 overlap widely. At 0.12 s bands 2 and 3 match,
											// leaving 3. At 0.22 s all four match, leaving 5. At
											// 0.25 s band 5 fails and 4 is left.
											if (kirmasuresi >= 0.05f) {
												if (kirmasuresi <= 1) {
													PlayerPrefs.SetInt("kiriliskatman",2);
												}
											}
											if (kirmasuresi >= 0.1f) {
												if (kirmasuresi <= 15) {
													PlayerPrefs.SetInt("kiriliskatman",3);
												}
											}
											if (kirmasuresi >= 0.15f) {
												if (kirmasuresi <= 2) {
													PlayerPrefs.SetInt("kiriliskatman",4);
												}
											}
											if (kirmasuresi >= 0.2f) {
												if (kirmasuresi <= 0.24f) {
													PlayerPrefs.SetInt("kiriliskatman",5);
												}
											}
											if (kirmasuresi >= 0.24f) {
												PlayerPrefs.SetInt("kirilisyok",1);
											}
										}
										else if (hit.transform.name == "yaprak(Clone)") {
											
											// yaprak uses the cam timings.
											if (kirmasuresi >= 0.05f) {
												if (kirmasuresi <= 1) {
													PlayerPrefs.SetInt("kiriliskatman",2);
												}
											}
											if (kirmasuresi >= 0.1f) {
												if (kirmasuresi <= 15) {
													PlayerPrefs.SetInt("kiriliskatman",3);
												}
											}
											if (kirmasuresi >= 0.15f) {
												if (kirmasuresi <= 2) {
													PlayerPrefs.SetInt("kiriliskatman",4);
												}
											}
											if (kirmasuresi >= 0.2f) {
												if (kirmasuresi <= 0.24f) {
													PlayerPrefs.SetInt("kiriliskatman",5);
												}
											}
											if (kirmasuresi >= 0.24f) {
												PlayerPrefs.SetInt("kirilisyok",1);
											}
										}
									}
								}
							}
							// Every break needs at least 0.25 s, and the && skips the second
							// raycast below that. The ray is the same one, so within one frame it
							// normally finds the same object.
							if (kirmasuresi >= 0.25f && Physics.Raycast(ray, out hit, 5)) {
								if (hit.transform.name != "kirilmaz(Clone)") {
									if (hit.transform.name != "PLAYER") {
										// These name checks are separate ifs, not else-if, but the
										// names differ, so at most one matches. Each break zeroes
										// kirmasuresi first, so the next target starts from 0.
										if (hit.transform.name == "cimen(Clone)") {
											if (kirmasuresi >= 0.5f) {
												
												kirmasuresi = 0;
												// Rewards in this block: cimen and toprak give
												// tecrube 2 plus one topraksayi; tas and tas0 give 3
												// plus one tassayi. The tas0 colours give 4, 6, 7 or
												// 8 tecrube and no counter.
												baglaexp.GetComponent<exp>().tecrube = baglaexp.GetComponent<exp>().tecrube + 2;
												baglaaltbar.GetComponent<alttakibar>().topraksayi = baglaaltbar.GetComponent<alttakibar>().topraksayi + 1;
												// Destroy takes effect at the end of the frame, not
												// at once, so later checks still read the old name.
												// None of them can match it again.
												Destroy(hit.collider.gameObject);
											}
										}
										if (hit.transform.name == "toprak(Clone)") {
											if (kirmasuresi >= 0.5f) {
												kirmasuresi = 0;
												baglaexp.GetComponent<exp>().tecrube = baglaexp.GetComponent<exp>().tecrube + 2;
												baglaaltbar.GetComponent<alttakibar>().topraksayi = baglaaltbar.GetComponent<alttakibar>().topraksayi + 1;
												Destroy(hit.collider.gameObject);
											}
										}
										// tas needs 0.8 s, a little after kirilisyok at 0.785 s.
										if (hit.transform.name == "tas(Clone)") {
											
											if (kirmasuresi >= 0.8f) {
												kirmasuresi = 0;
												baglaexp.GetComponent<exp>().tecrube = baglaexp.GetComponent<exp>().tecrube + 3;
												baglaaltbar.GetComponent<alttakibar>().tassayi = baglaaltbar.GetComponent<alttakibar>().tassayi + 1;
												Destroy(hit.collider.gameObject);
											}
										}
										if (hit.transform.name == "tas0(Clone)") {
											
											if (kirmasuresi >= 0.8f) {
												kirmasuresi = 0;
												baglaexp.GetComponent<exp>().tecrube = baglaexp.GetComponent<exp>().tecrube + 3;
												baglaaltbar.GetComponent<alttakibar>().tassayi = baglaaltbar.GetComponent<alttakibar>().tassayi + 1;
												Destroy(hit.collider.gameObject);
											}
										}
										// Coloured tas0 variants raise only tecrube; no alttakibar
										// counter changes for them.
										if (hit.transform.name == "tas0siyah(Clone)") {
											
											if (kirmasuresi >= 1.5f) {
												kirmasuresi = 0;
												baglaexp.GetComponent<exp>().tecrube = baglaexp.GetComponent<exp>().tecrube + 4;
												Destroy(hit.collider.gameObject);
											}
										}
										if (hit.transform.name == "tas0krem(Clone)") {
											
											if (kirmasuresi >= 1.5f) {
												kirmasuresi = 0;
												baglaexp.GetComponent<exp>().tecrube = baglaexp.GetComponent<exp>().tecrube + 4;
												Destroy(hit.collider.gameObject);
											}
										}
										if (hit.transform.name == "tas0sari(Clone)") {
											
											// tas0sari, tas0mavi and tas0kirmizi all need 2 s;
											// they pay 6, 7 and 7.
											if (kirmasuresi >= 2) {
												
												kirmasuresi = 0;
												baglaexp.GetComponent<exp>().tecrube = baglaexp.GetComponent<exp>().tecrube + 6;
												Destroy(hit.collider.gameObject);
											}
										}
										if (hit.transform.name == "tas0mavi(Clone)") {
											if (kirmasuresi >= 2) {
												kirmasuresi = 0;
												baglaexp.GetComponent<exp>().tecrube = baglaexp.GetComponent<exp>().tecrube + 7;
												Destroy(hit.collider.gameObject);
											}
										}
										if (hit.transform.name == "tas0kirmizi(Clone)") {
											
											if (kirmasuresi >= 2) {
												kirmasuresi = 0;
												baglaexp.GetComponent<exp>().tecrube = baglaexp.GetComponent<exp>().tecrube + 7;
												Destroy(hit.collider.gameObject);
											}
										}
										if (hit.transform.name == "tas0turkuaz(Clone)") {
											
											// tas0turkuaz has the longest hold in this block, at
											// 2.5 s, and pays 8.
											if (kirmasuresi >= 2.5f) {
												kirmasuresi = 0;
												baglaexp.GetComponent<exp>().tecrube = baglaexp.GetComponent<exp>().tecrube + 8;
												Destroy(hit.collider.gameObject);
											}
										}
										if (hit.transform.name == "cam(Clone)") {
											
											// There is no time check beyond the 0.25 s gate. cam
											// breaks on the first frame the timer reaches 0.25 s,
											// adding to camsayi with no tecrube.
											kirmasuresi = 0;
											baglaaltbar.GetComponent<alttakibar>().camsayi = baglaaltbar.GetComponent<alttakibar>().camsayi + 1;
											Destroy(hit.collider.gameObject);
										}
										if (hit.transform.name == "yaprak(Clone)") {
											// yaprak is removed at the 0.25 s gate with no counter
											// and no tecrube.
											kirmasuresi = 0;
											Destroy(hit.collider.gameObject);
										}
										if (hit.transform.name == "depo(Clone)") {
											
											// depo, uretim and odun need 0.8 s and each raise
											// their own counter without tecrube.
											if (kirmasuresi >= 0.8f) {
												kirmasuresi = 0;
												baglaaltbar.GetComponent<alttakibar>().deposayi = baglaaltbar.GetComponent<alttakibar>().deposayi + 1;
												Destroy(hit.collider.gameObject);
											}
										}
										if (hit.transform.name == "uretim(Clone)") {
											
											if (kirmasuresi >= 0.8f) {
												kirmasuresi = 0;
												baglaaltbar.GetComponent<alttakibar>().uretimsayi = baglaaltbar.GetComponent<alttakibar>().uretimsayi + 1;
												Destroy(hit.collider.gameObject);
											}
										}
										if (hit.transform.name == "odun(Clone)") {
											
											if (kirmasuresi >= 0.8f) {
												kirmasuresi = 0;
												baglaaltbar.GetComponent<alttakibar>().odunsayi = baglaaltbar.GetComponent<alttakibar>().odunsayi + 1;
												Destroy(hit.collider.gameObject);
											}
										}
										if (hit.transform.name == "ates(Clone)") {
											
											// ates(Clone) has no stage bands, yet its held time
											// accrues like any other hit that is not excluded. It
											// breaks at the 0.25 s gate and raises atessayi.
											kirmasuresi = 0;
											baglaaltbar.GetComponent<alttakibar>().atessayi = baglaaltbar.GetComponent<alttakibar>().atessayi + 1;
											Destroy(hit.collider.gameObject);
										}
									}
								}
							}
						}
					}
					// The reset happens if the ending touch is over the button or is the finger that
					// held it. Another finger ending elsewhere leaves the swing flag and the timer
					// as they were.
					if (touches[i].phase == TouchPhase.Ended || touches[i].phase == TouchPhase.Canceled) {
						if (buton.HitTest(touches[i].position) || touches[i].fingerId == parmak) {
							baglakazma.GetComponent<kazma>().salla = false;
							// Zeroing drops partial progress, so a released block starts from 0
							// next time. kiriliskatman and kirilisyok keep their last written
							// values.
							kirmasuresi = 0;
							guiTexture.texture = f;
						}
					}
				}
			}
		}
	}
	/// <summary>
	/// Unity calls this when the mouse button goes down over this object. It spawns the kirilis1
	/// effect as the touch Began case does, using the same screen-centre ray, the same 5 unit reach
	/// and the same fifteen names.
	/// </summary>
	public virtual void OnMouseDown () {
		RaycastHit hit = new RaycastHit();
		Ray ray = Camera.main.ScreenPointToRay(new Vector3(Screen.width / 2, Screen.height / 2, 1));
		
		if (Physics.Raycast(ray, out hit, 5)) {
			if (hit.transform.name != "kirilmaz(Clone)") {
				if (hit.transform.name != "PLAYER") {
					if (hit.transform.name == "cimen(Clone)" || hit.transform.name == "toprak(Clone)" || hit.transform.name == "tas0(Clone)" || hit.transform.name == "tas0kirmizi(Clone)" || hit.transform.name == "tas0mavi(Clone)" || hit.transform.name == "tas0krem(Clone)" || hit.transform.name == "tas0turkuaz(Clone)" || hit.transform.name == "tas0siyah(Clone)" || hit.transform.name == "tas0sari(Clone)" || hit.transform.name == "cam(Clone)" || hit.transform.name == "depo(Clone)" || hit.transform.name == "odun(Clone)" || hit.transform.name == "tas(Clone)" || hit.transform.name == "uretim(Clone)" || hit.transform.name == "yaprak(Clone)") {
						Instantiate(kirilis1, hit.transform.position, Quaternion.identity);
					}
				}
			}
		}
	}
	/// <summary>
	/// Unity calls this every frame while the mouse button stays down after a press on this object,
	/// whether or not the pointer moves. Unlike the touch path, a moving pointer still adds time.
	/// It does not write parmak.
	/// </summary>
	public virtual void OnMouseDrag () {
		// Set before the raycast, as in the touch path, so the held look shows even with nothing
		// in range.
		guiTexture.texture = duzenparcala2;
		RaycastHit hit = new RaycastHit();
		Ray ray = Camera.main.ScreenPointToRay(new Vector3(Screen.width / 2, Screen.height / 2, 1));
		
		if (Physics.Raycast(ray, out hit, 5)) {
			if (hit.transform.name != "kirilmaz(Clone)") {
				if (hit.transform.name != "PLAYER") {
					// Adds to the same kirmasuresi as the touch path. If a held touch and a drag
					// both run in one frame, each adds Time.deltaTime.
					kirmasuresi += Time.deltaTime;
					baglakazma.GetComponent<kazma>().salla = true;
					
					// Bands for each name match the touch path. For cimen at 0.25 s, bands 2 and 3
					// match, leaving 3.
					if (hit.transform.name == "cimen(Clone)") {
						if (kirmasuresi >= 0.1f) {
							
							if (kirmasuresi <= 2) {
								
								PlayerPrefs.SetInt("kiriliskatman",2);
							}
						}
						if (kirmasuresi >= 0.2f) {
							
							if (kirmasuresi <= 3) {
								PlayerPrefs.SetInt("kiriliskatman",3);
							}
						}
						if (kirmasuresi >= 0.3f) {
							
							if (kirmasuresi <= 4) {
								PlayerPrefs.SetInt("kiriliskatman",4);
							}
						}
						if (kirmasuresi >= 0.4f) {
							
							if (kirmasuresi <= 0.485f) {
								PlayerPrefs.SetInt("kiriliskatman",5);
							}
						}
						if (kirmasuresi >= 0.485f) {
							PlayerPrefs.SetInt("kirilisyok",1);
						}
					}
					else if (hit.transform.name == "toprak(Clone)") {
						if (kirmasuresi >= 0.1f) {
							
							if (kirmasuresi <= 2) {
								
								PlayerPrefs.SetInt("kiriliskatman",2);
							}
						}
						if (kirmasuresi >= 0.2f) {
							
							if (kirmasuresi <= 3) {
								PlayerPrefs.SetInt("kiriliskatman",3);
							}
						}
						if (kirmasuresi >= 0.3f) {
							
							if (kirmasuresi <= 4) {
								PlayerPrefs.SetInt("kiriliskatman",4);
							}
						}
						if (kirmasuresi >= 0.4f) {
							
							if (kirmasuresi <= 0.485f) {
								PlayerPrefs.SetInt("kiriliskatman",5);
							}
						}
						if (kirmasuresi >= 0.485f) {
							PlayerPrefs.SetInt("kirilisyok",1);
						}
					}
					else if (hit.transform.name == "tas0(Clone)") {
						// Same as the touch tas0 bands. At 0.5 s bands 2 and 3 fail and band 4
						// (0.48 to 0.64) leaves 4.
						if (kirmasuresi >= 0.16f) {
							
							if (kirmasuresi <= 0.32f) {
								
								PlayerPrefs.SetInt("kiriliskatman",2);
							}
						}
						if (kirmasuresi >= 0.32f) {
							
							if (kirmasuresi <= 0.48f) {
								PlayerPrefs.SetInt("kiriliskatman",3);
							}
						}
						if (kirmasuresi >= 0.48f) {
							
							if (kirmasuresi <= 0.64f) {
								PlayerPrefs.SetInt("kiriliskatman",4);
							}
						}
						if (kirmasuresi >= 0.64f) {
							
							if (kirmasuresi <= 0.785f) {
								PlayerPrefs.SetInt("kiriliskatman",5);
							}
						}
						if (kirmasuresi >= 0.785f) {
							PlayerPrefs.SetInt("kirilisyok",1);
						}
					}
					else if (hit.transform.name == "tas(Clone)") {
							if (kirmasuresi >= 0.16f) {
								
								if (kirmasuresi <= 0.32f) {
									
									PlayerPrefs.SetInt("kiriliskatman",2);
								}
							}
							if (kirmasuresi >= 0.32f) {
								
								if (kirmasuresi <= 0.48f) {
									PlayerPrefs.SetInt("kiriliskatman",3);
								}
							}
							if (kirmasuresi >= 0.48f) {
								
								if (kirmasuresi <= 0.64f) {
									PlayerPrefs.SetInt("kiriliskatman",4);
								}
							}
							if (kirmasuresi >= 0.64f) {
								
								if (kirmasuresi <= 0.785f) {
									PlayerPrefs.SetInt("kiriliskatman",5);
								}
							}
							if (kirmasuresi >= 0.785f) {
								PlayerPrefs.SetInt("kirilisyok",1);
							}
					}
					else if (hit.transform.name == "tas0siyah(Clone)") {
							// At 1.0 s, of the 0.3 s wide tas0siyah bands only band 4 (0.9 to 1.2)
							// matches, leaving 4.
							if (kirmasuresi >= 0.3f) {
								
								if (kirmasuresi <= 0.6f) {
									
									PlayerPrefs.SetInt("kiriliskatman",2);
								}
							}
							if (kirmasuresi >= 0.6f) {
								
								if (kirmasuresi <= 0.9f) {
									PlayerPrefs.SetInt("kiriliskatman",3);
								}
							}
							if (kirmasuresi >= 0.9f) {
								
								if (kirmasuresi <= 1.2f) {
									PlayerPrefs.SetInt("kiriliskatman",4);
								}
							}
							if (kirmasuresi >= 1.2f) {
								
								if (kirmasuresi <= 1.485f) {
									PlayerPrefs.SetInt("kiriliskatman",5);
								}
							}
							if (kirmasuresi >= 1.485f) {
								PlayerPrefs.SetInt("kirilisyok",1);
							}
					}
					else if (hit.transform.name == "tas0krem(Clone)") {
							if (kirmasuresi >= 0.3f) {
								
								if (kirmasuresi <= 0.6f) {
									
									PlayerPrefs.SetInt("kiriliskatman",2);
								}
							}
							if (kirmasuresi >= 0.6f) {
								
								if (kirmasuresi <= 0.9f) {
									PlayerPrefs.SetInt("kiriliskatman",3);
								}
							}
							if (kirmasuresi >= 0.9f) {
								
								if (kirmasuresi <= 1.2f) {
									PlayerPrefs.SetInt("kiriliskatman",4);
								}
							}
							if (kirmasuresi >= 1.2f) {
								
								if (kirmasuresi <= 1.485f) {
									PlayerPrefs.SetInt("kiriliskatman",5);
								}
							}
							if (kirmasuresi >= 1.485f) {
								PlayerPrefs.SetInt("kirilisyok",1);
							}
					}
					else if (hit.transform.name == "tas0sari(Clone)") {
							// At 1.7 s, of the 0.4 s wide tas0sari bands only band 5 (1.6 to
							// 1.985) matches, leaving 5.
							if (kirmasuresi >= 0.4f) {
								if (kirmasuresi <= 0.8f) {
									
									PlayerPrefs.SetInt("kiriliskatman",2);
								}
							}
							if (kirmasuresi >= 0.8f) {
								
								if (kirmasuresi <= 1.2f) {
									PlayerPrefs.SetInt("kiriliskatman",3);
								}
							}
							if (kirmasuresi >= 1.2f) {
								
								if (kirmasuresi <= 1.6f) {
									PlayerPrefs.SetInt("kiriliskatman",4);
								}
							}
							if (kirmasuresi >= 1.6f) {
								
								if (kirmasuresi <= 1.985f) {
									PlayerPrefs.SetInt("kiriliskatman",5);
								}
							}
							if (kirmasuresi >= 1.985f) {
								PlayerPrefs.SetInt("kirilisyok",1);
							}
					}
					else if (hit.transform.name == "tas0mavi(Clone)") {
							if (kirmasuresi >= 0.4f) {
								
								if (kirmasuresi <= 0.8f) {
									
									PlayerPrefs.SetInt("kiriliskatman",2);
								}
							}
							if (kirmasuresi >= 0.8f) {
								
								if (kirmasuresi <= 1.2f) {
									PlayerPrefs.SetInt("kiriliskatman",3);
								}
							}
							if (kirmasuresi >= 1.2f) {
								
								if (kirmasuresi <= 1.6f) {
									PlayerPrefs.SetInt("kiriliskatman",4);
								}
							}
							if (kirmasuresi >= 1.6f) {
								
								if (kirmasuresi <= 1.985f) {
									PlayerPrefs.SetInt("kiriliskatman",5);
								}
							}
							if (kirmasuresi >= 1.985f) {
								PlayerPrefs.SetInt("kirilisyok",1);
							}
					}
					else if (hit.transform.name == "tas0kirmizi(Clone)") {
							if (kirmasuresi >= 0.4f) {
								
								if (kirmasuresi <= 0.8f) {
									
									PlayerPrefs.SetInt("kiriliskatman",2);
								}
							}
							if (kirmasuresi >= 0.8f) {
								
								if (kirmasuresi <= 1.2f) {
									PlayerPrefs.SetInt("kiriliskatman",3);
								}
							}
							if (kirmasuresi >= 1.2f) {
								
								if (kirmasuresi <= 1.6f) {
									PlayerPrefs.SetInt("kiriliskatman",4);
								}
							}
							if (kirmasuresi >= 1.6f) {
								
								if (kirmasuresi <= 1.985f) {
									PlayerPrefs.SetInt("kiriliskatman",5);
								}
							}
							if (kirmasuresi >= 1.985f) {
								PlayerPrefs.SetInt("kirilisyok",1);
							}
					}
					else if (hit.transform.name == "tas0turkuaz(Clone)") {
							// Below 0.5 s no tas0turkuaz band matches, so kiriliskatman keeps its
							// earlier value.
							if (kirmasuresi >= 0.5f) {
								
								if (kirmasuresi <= 1) {
									
									PlayerPrefs.SetInt("kiriliskatman",2);
								}
							}
							if (kirmasuresi >= 1f) {
								
								if (kirmasuresi <= 1.5f) {
									PlayerPrefs.SetInt("kiriliskatman",3);
								}
							}
							if (kirmasuresi >= 1.5f) {
								
								if (kirmasuresi <= 2) {
									PlayerPrefs.SetInt("kiriliskatman",4);
								}
							}
							if (kirmasuresi >= 2f) {
								
								if (kirmasuresi <= 2.485f) {
									PlayerPrefs.SetInt("kiriliskatman",5);
								}
							}
							if (kirmasuresi >= 2.485f) {
								PlayerPrefs.SetInt("kirilisyok",1);
							}
					}
					else if (hit.transform.name == "depo(Clone)") {
							if (kirmasuresi >= 0.16f) {
								
								if (kirmasuresi <= 0.32f) {
									PlayerPrefs.SetInt("kiriliskatman",2);
								}
							}
							if (kirmasuresi >= 0.32f) {
								
								if (kirmasuresi <= 0.48f) {
									PlayerPrefs.SetInt("kiriliskatman",3);
								}
							}
							if (kirmasuresi >= 0.48f) {
								if (kirmasuresi <= 0.64f) {
									PlayerPrefs.SetInt("kiriliskatman",4);
								}
							}
							if (kirmasuresi >= 0.64f) {
								
								if (kirmasuresi <= 0.785f) {
									PlayerPrefs.SetInt("kiriliskatman",5);
								}
							}
							if (kirmasuresi >= 0.785f) {
								PlayerPrefs.SetInt("kirilisyok",1);
							}
					}
					else if (hit.transform.name == "uretim(Clone)") {
							if (kirmasuresi >= 0.16f) {
								
								if (kirmasuresi <= 0.32f) {
									
									PlayerPrefs.SetInt("kiriliskatman",2);
								}
							}
							if (kirmasuresi >= 0.32f) {
								
								if (kirmasuresi <= 0.48f) {
									PlayerPrefs.SetInt("kiriliskatman",3);
								}
							}
							if (kirmasuresi >= 0.48f) {
								
								if (kirmasuresi <= 0.64f) {
									PlayerPrefs.SetInt("kiriliskatman",4);
								}
							}
							if (kirmasuresi >= 0.64f) {
								
								if (kirmasuresi <= 0.785f) {
									PlayerPrefs.SetInt("kiriliskatman",5);
								}
							}
							if (kirmasuresi >= 0.785f) {
								PlayerPrefs.SetInt("kirilisyok",1);
							}
					}
					else if (hit.transform.name == "odun(Clone)") {
							if (kirmasuresi >= 0.16f) {
								
								if (kirmasuresi <= 0.32f) {
									
									PlayerPrefs.SetInt("kiriliskatman",2);
								}
							}
							if (kirmasuresi >= 0.32f) {
								
								if (kirmasuresi <= 0.48f) {
									PlayerPrefs.SetInt("kiriliskatman",3);
								}
							}
							if (kirmasuresi >= 0.48f) {
								
								if (kirmasuresi <= 0.64f) {
									PlayerPrefs.SetInt("kiriliskatman",4);
								}
							}
							if (kirmasuresi >= 0.64f) {
								
								if (kirmasuresi <= 0.785f) {
									PlayerPrefs.SetInt("kiriliskatman",5);
								}
							}
							if (kirmasuresi >= 0.785f) {
								PlayerPrefs.SetInt("kirilisyok",1);
							}
					}
					else if (hit.transform.name == "cam(Clone)") {
							// Same overlapping cam bands as the touch path. Stage 5 lasts only
							// from 0.2 to 0.24 s.
							if (kirmasuresi >= 0.05f) {
								if (kirmasuresi <= 1) {
									PlayerPrefs.SetInt("kiriliskatman",2);
								}
							}
							if (kirmasuresi >= 0.1f) {
								
								if (kirmasuresi <= 15) {
									PlayerPrefs.SetInt("kiriliskatman",3);
								}
							}
							if (kirmasuresi >= 0.15f) {
								
								if (kirmasuresi <= 2) {
									PlayerPrefs.SetInt("kiriliskatman",4);
								}
							}
							if (kirmasuresi >= 0.2f) {
								
								if (kirmasuresi <= 0.24f) {
									PlayerPrefs.SetInt("kiriliskatman",5);
								}
							}
							if (kirmasuresi >= 0.24f) {
								PlayerPrefs.SetInt("kirilisyok",1);
							}
					}
					else if (hit.transform.name == "yaprak(Clone)") {
							if (kirmasuresi >= 0.05f) {
								if (kirmasuresi <= 1) {
									PlayerPrefs.SetInt("kiriliskatman",2);
								}
							}
							if (kirmasuresi >= 0.1f) {
								
								if (kirmasuresi <= 15) {
									PlayerPrefs.SetInt("kiriliskatman",3);
								}
							}
							if (kirmasuresi >= 0.15f) {
								
								if (kirmasuresi <= 2) {
									PlayerPrefs.SetInt("kiriliskatman",4);
								}
							}
							if (kirmasuresi >= 0.2f) {
								
								if (kirmasuresi <= 0.24f) {
									PlayerPrefs.SetInt("kiriliskatman",5);
								}
							}
							if (kirmasuresi >= 0.24f) {
								PlayerPrefs.SetInt("kirilisyok",1);
							}
					}
				}
			}
		}
		// Same 0.25 s gate as the touch path, written as nested ifs. The raycast repeats only once
		// the gate passes.
		if (kirmasuresi >= 0.25f) {
			if (Physics.Raycast(ray, out hit, 5)) {
				if (hit.transform.name != "kirilmaz(Clone)") {
					if (hit.transform.name != "PLAYER") {
						// Break times and rewards match the touch path name for name. Each break
						// zeroes kirmasuresi before the reward.
						if (hit.transform.name == "cimen(Clone)") {
							if (kirmasuresi >= 0.5f) {
								
								kirmasuresi = 0;
								baglaexp.GetComponent<exp>().tecrube = baglaexp.GetComponent<exp>().tecrube + 2;
								baglaaltbar.GetComponent<alttakibar>().topraksayi = baglaaltbar.GetComponent<alttakibar>().topraksayi + 1;
								Destroy(hit.collider.gameObject);
							}
						}
						if (hit.transform.name == "toprak(Clone)") {
							if (kirmasuresi >= 0.5f) {
								kirmasuresi = 0;
								baglaexp.GetComponent<exp>().tecrube = baglaexp.GetComponent<exp>().tecrube + 2;
								baglaaltbar.GetComponent<alttakibar>().topraksayi = baglaaltbar.GetComponent<alttakibar>().topraksayi + 1;
								Destroy(hit.collider.gameObject);
							}
						}
						if (hit.transform.name == "tas(Clone)") {
							if (kirmasuresi >= 0.8f) {
								kirmasuresi = 0;
								baglaexp.GetComponent<exp>().tecrube = baglaexp.GetComponent<exp>().tecrube + 3;
								baglaaltbar.GetComponent<alttakibar>().tassayi = baglaaltbar.GetComponent<alttakibar>().tassayi + 1;
								Destroy(hit.collider.gameObject);
							}
						}
						if (hit.transform.name == "tas0(Clone)") {
							if (kirmasuresi >= 0.8f) {
								
								kirmasuresi = 0;
								baglaexp.GetComponent<exp>().tecrube = baglaexp.GetComponent<exp>().tecrube + 3;
								baglaaltbar.GetComponent<alttakibar>().tassayi = baglaaltbar.GetComponent<alttakibar>().tassayi + 1;
								Destroy(hit.collider.gameObject);
							}
						}
						if (hit.transform.name == "tas0siyah(Clone)") {
							if (kirmasuresi >= 1.5f) {
								kirmasuresi = 0;
								baglaexp.GetComponent<exp>().tecrube = baglaexp.GetComponent<exp>().tecrube + 4;
								Destroy(hit.collider.gameObject);
							}
						}
						if (hit.transform.name == "tas0krem(Clone)") {
							if (kirmasuresi >= 1.5f) {
								kirmasuresi = 0;
								baglaexp.GetComponent<exp>().tecrube = baglaexp.GetComponent<exp>().tecrube + 4;
								Destroy(hit.collider.gameObject);
							}
						}
						if (hit.transform.name == "tas0sari(Clone)") {
							if (kirmasuresi >= 2) {
								kirmasuresi = 0;
								baglaexp.GetComponent<exp>().tecrube = baglaexp.GetComponent<exp>().tecrube + 6;
								Destroy(hit.collider.gameObject);
							}
						}
						if (hit.transform.name == "tas0mavi(Clone)") {
							
							if (kirmasuresi >= 2) {
								
								kirmasuresi = 0;
								baglaexp.GetComponent<exp>().tecrube = baglaexp.GetComponent<exp>().tecrube + 7;
								Destroy(hit.collider.gameObject);
							}
						}
						if (hit.transform.name == "tas0kirmizi(Clone)") {
							if (kirmasuresi >= 2) {
								kirmasuresi = 0;
								baglaexp.GetComponent<exp>().tecrube = baglaexp.GetComponent<exp>().tecrube + 7;
								Destroy(hit.collider.gameObject);
							}
						}
						if (hit.transform.name == "tas0turkuaz(Clone)") {
							if (kirmasuresi >= 2.5f) {
								kirmasuresi = 0;
								baglaexp.GetComponent<exp>().tecrube = baglaexp.GetComponent<exp>().tecrube + 8;
								Destroy(hit.collider.gameObject);
							}
						}
						// cam breaks on the first call past the gate, adding one camsayi.
						if (hit.transform.name == "cam(Clone)") {
							kirmasuresi = 0;
							
							baglaaltbar.GetComponent<alttakibar>().camsayi = baglaaltbar.GetComponent<alttakibar>().camsayi + 1;
							Destroy(hit.collider.gameObject);
						}
						// yaprak is removed at the gate without any reward.
						if (hit.transform.name == "yaprak(Clone)") {
							kirmasuresi = 0;
							Destroy(hit.collider.gameObject);
						}
						if (hit.transform.name == "depo(Clone)") {
							if (kirmasuresi >= 0.8f) {
								
								kirmasuresi = 0;
								baglaaltbar.GetComponent<alttakibar>().deposayi = baglaaltbar.GetComponent<alttakibar>().deposayi + 1;
								Destroy(hit.collider.gameObject);
							}
						}
						if (hit.transform.name == "uretim(Clone)") {
							if (kirmasuresi >= 0.8f) {
								kirmasuresi = 0;
								baglaaltbar.GetComponent<alttakibar>().uretimsayi = baglaaltbar.GetComponent<alttakibar>().uretimsayi + 1;
								Destroy(hit.collider.gameObject);
							}
						}
						if (hit.transform.name == "odun(Clone)") {
							if (kirmasuresi >= 0.8f) {
								kirmasuresi = 0;
								baglaaltbar.GetComponent<alttakibar>().odunsayi = baglaaltbar.GetComponent<alttakibar>().odunsayi + 1;
								Destroy(hit.collider.gameObject);
							}
						}
						// ates(Clone) breaks at the gate, because its time accrues even without
						// bands.
						if (hit.transform.name == "ates(Clone)") {
							kirmasuresi = 0;
							baglaaltbar.GetComponent<alttakibar>().atessayi = baglaaltbar.GetComponent<alttakibar>().atessayi + 1;
							Destroy(hit.collider.gameObject);
						}
					}
				}
			}
		}
	}
	/// <summary>
	/// Unity calls this when the mouse button is released after a press on this object, wherever
	/// the pointer is. Unlike the touch end case, there is no finger or area check, so it always
	/// resets.
	/// </summary>
	public virtual void OnMouseUp () {
		baglakazma.GetComponent<kazma>().salla = false;
		// Held time is dropped; the PlayerPrefs stage keys are left as they are.
		kirmasuresi = 0;
		guiTexture.texture = f;
	}
}
