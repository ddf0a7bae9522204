/*
 * Places building blocks from a touch or mouse build button. Each frame a stored selection string
 * is turned into a block number. When a press on the button is released, a ray is cast from the
 * screen centre and the matching prefab is spawned against the face it hits. Most block kinds are
 * limited by a count on the alttakibar component of baglaaltbar; each placement takes one, and
 * placement stops at zero. The button swaps between textures e and duzenkur2 to show a pressed
 * look, and the h-prefixed methods repeat the selection and placement for mouse input.
 */
using UnityEngine;

public class duzenkur : MonoBehaviour {

	public void  Start (){
		// Sizes the button from the screen so it keeps its place and proportion on any resolution:
		// at 1920x1080 the inset is x ≈ 576, y ≈ −528, width 160 (integer division) and height
		// 150.
		guiTexture.pixelInset = new Rect (Screen.width / 3.333f, -Screen.height / 2.045f , Screen.width / 12, Screen.height / 7.2f);
	}
	
	public void  Update (){
		// Each test compares against a different string, so at most one assignment runs; if the
		// stored string matches none of them, bloknumara keeps whatever value it already had,
		// including one set in the inspector.
		if(PlayerPrefs.GetString("hangikutusecili") == "topraksecili"){
			bloknumara = 11;
		}
		if(PlayerPrefs.GetString("hangikutusecili") == "tassecili"){
			bloknumara = 4;
		}
		if(PlayerPrefs.GetString("hangikutusecili") == "odunsecili"){
			bloknumara = 3;
		}
		if(PlayerPrefs.GetString("hangikutusecili") == "camsecili"){
			bloknumara = 1;
		}
		if(PlayerPrefs.GetString("hangikutusecili") == "atessecili"){
			bloknumara = 13;
		}
		if(PlayerPrefs.GetString("hangikutusecili") == "uretimsecili"){
			bloknumara = 12;
		}
		if(PlayerPrefs.GetString("hangikutusecili") == "deposecili"){
			bloknumara = 2;
		}
		// Every current touch is checked each frame, and the branches are exclusive per touch, so
		// an Ended touch over the button places a block and never reaches the restore branch
		// below.
		foreach (Touch touch in Input.touches)
		{
			// Only a finger held still over the button shows the pressed look; a moving finger
			// does not.
			if (touch.phase == TouchPhase.Stationary && buton.HitTest (touch.position ))
			{
				guiTexture.texture= duzenkur2;
				// Remembered so this finger can restore the normal texture if it lifts or is
				// cancelled away from the button.
				parmak = touch.fingerId;
			}
			else if (touch.phase == TouchPhase.Ended && buton.HitTest (touch.position))
			{
				// Placement happens on release over the button whether or not the pressed look was
				// shown first.
				guiTexture.texture= e;
				
				RaycastHit hit= new RaycastHit();
				// The ray goes through the screen centre, not the touch position, and reaches at
				// most 5 units; if nothing is hit within that range, nothing is placed.
				Ray ray= Camera.main.ScreenPointToRay (new Vector3 (Screen.width / 2, Screen.height / 2, 1));
				if(Physics.Raycast (ray,out hit,5)){
				if(bloknumara == 1){
				// The count is checked before spawning, so a kind with zero stock places nothing,
				// and each successful placement takes exactly one from the count.
				if(baglaaltbar.GetComponent<alttakibar>().camsayi >= 1){
					// The new block sits one unit along the hit face's normal from the hit
					// object's own position, not from the hit point, so it lines up with that
					// object: hitting the top face of a block at (2,0,5) puts the new one at
					// (2,1,5).
					Instantiate (cam, hit.transform.position + hit.normal, Quaternion.identity);
					baglaaltbar.GetComponent<alttakibar>().camsayi = baglaaltbar.GetComponent<alttakibar>().camsayi - 1;
					}} 
				else if (bloknumara == 2){
					if(baglaaltbar.GetComponent<alttakibar>().deposayi >= 1){
					Instantiate (depo, hit.transform.position + hit.normal, Quaternion.identity);
					baglaaltbar.GetComponent<alttakibar>().deposayi = baglaaltbar.GetComponent<alttakibar>().deposayi - 1;
					}}
				else if (bloknumara == 3){
					if(baglaaltbar.GetComponent<alttakibar>().odunsayi >= 1){
					Instantiate (odun, hit.transform.position + hit.normal, Quaternion.identity);
					baglaaltbar.GetComponent<alttakibar>().odunsayi = baglaaltbar.GetComponent<alttakibar>().odunsayi - 1;
					}}
				else if (bloknumara == 4){
					if(baglaaltbar.GetComponent<alttakibar>().tassayi >= 1){
					Instantiate (tas, hit.transform.position + hit.normal, Quaternion.identity);
					baglaaltbar.GetComponent<alttakibar>().tassayi = baglaaltbar.GetComponent<alttakibar>().tassayi - 1;
					}}
				else if (bloknumara == 5){
					// Numbers 5 to 10 are never produced by the selection mapping above; they can
					// come only from the public field, and they spawn without checking or spending
					// any count.
					Instantiate (tas0kirmizi, hit.transform.position + hit.normal, Quaternion.identity);
					}
				else if (bloknumara == 6){
					Instantiate (tas0krem, hit.transform.position + hit.normal, Quaternion.identity);
					}
				else if (bloknumara == 7){
					Instantiate (tas0mavi, hit.transform.position + hit.normal, Quaternion.identity);
					}
				else if (bloknumara == 8){
					Instantiate (tas0sari, hit.transform.position + hit.normal, Quaternion.identity);
					}
				else if (bloknumara == 9){
					Instantiate (tas0siyah, hit.transform.position + hit.normal, Quaternion.identity);
					}
				else if (bloknumara == 10){
					Instantiate (tas0turkuaz, hit.transform.position + hit.normal, Quaternion.identity);
					}
				else if (bloknumara == 11){
					if(baglaaltbar.GetComponent<alttakibar>().topraksayi >= 1){
					Instantiate (toprak, hit.transform.position + hit.normal, Quaternion.identity);
					baglaaltbar.GetComponent<alttakibar>().topraksayi = baglaaltbar.GetComponent<alttakibar>().topraksayi - 1;
					}}
				else if (bloknumara == 12){
					if(baglaaltbar.GetComponent<alttakibar>().uretimsayi >= 1){
					Instantiate (uretim, hit.transform.position + hit.normal, Quaternion.identity);
					baglaaltbar.GetComponent<alttakibar>().uretimsayi = baglaaltbar.GetComponent<alttakibar>().uretimsayi - 1;
					}}
				else if (bloknumara == 13){
					if(baglaaltbar.GetComponent<alttakibar>().atessayi >= 1){
					Instantiate (ates, hit.transform.position + hit.normal, Quaternion.identity);
					baglaaltbar.GetComponent<alttakibar>().atessayi = baglaaltbar.GetComponent<alttakibar>().atessayi - 1;
					}}
				}
			}
			// The finger that showed the pressed look takes it back when it ends or is cancelled
			// off the button, and places nothing.
			else if ((touch.phase == TouchPhase.Ended || touch.phase == TouchPhase.Canceled) && touch.fingerId == parmak)
			{
				guiTexture.texture= e;
			}
		}
	}
	
	/// <summary>
	/// The same selection mapping as the start of Update, without any touch handling.
	/// </summary>
	public void hUpdate (){
		if(PlayerPrefs.GetString("hangikutusecili") == "topraksecili"){
			bloknumara = 11;
		}
		if(PlayerPrefs.GetString("hangikutusecili") == "tassecili"){
			bloknumara = 4;
		}
		if(PlayerPrefs.GetString("hangikutusecili") == "odunsecili"){
			bloknumara = 3;
		}
		if(PlayerPrefs.GetString("hangikutusecili") == "camsecili"){
			bloknumara = 1;
		}
		if(PlayerPrefs.GetString("hangikutusecili") == "atessecili"){
			bloknumara = 13;
		}
		if(PlayerPrefs.GetString("hangikutusecili") == "uretimsecili"){
			bloknumara = 12;
		}
		if(PlayerPrefs.GetString("hangikutusecili") == "deposecili"){
			bloknumara = 2;
		}
	}
	/// <summary>
	/// Shows the pressed texture while the mouse drags; this is the mouse counterpart of the
	/// stationary-touch branch.
	/// </summary>
	public void  hOnMouseDrag (){
		guiTexture.texture = duzenkur2;
	}
	
	/// <summary>
	/// Mouse counterpart of the touch release branch: it restores the normal texture, then runs the
	/// same centre ray and count-checked placement, with no button hit test of its own.
	/// </summary>
	public void  hOnMouseUp (){
		guiTexture.texture = e;
		
		RaycastHit hit= new RaycastHit();
		Ray ray= Camera.main.ScreenPointToRay (new Vector3 (Screen.width / 2, Screen.height / 2, 1));
		if(Physics.Raycast (ray,out hit,5)){
		if(bloknumara == 1){
		if(baglaaltbar.GetComponent<alttakibar>().camsayi >= 1){
			Instantiate (cam, hit.transform.position + hit.normal, Quaternion.identity);
			baglaaltbar.GetComponent<alttakibar>().camsayi = baglaaltbar.GetComponent<alttakibar>().camsayi - 1;
			}} 
		else if (bloknumara == 2){
			if(baglaaltbar.GetComponent<alttakibar>().deposayi >= 1){
			Instantiate (depo, hit.transform.position + hit.normal, Quaternion.identity);
			baglaaltbar.GetComponent<alttakibar>().deposayi = baglaaltbar.GetComponent<alttakibar>().deposayi - 1;
			}}
		else if (bloknumara == 3){
			if(baglaaltbar.GetComponent<alttakibar>().odunsayi >= 1){
			Instantiate (odun, hit.transform.position + hit.normal, Quaternion.identity);
			baglaaltbar.GetComponent<alttakibar>().odunsayi = baglaaltbar.GetComponent<alttakibar>().odunsayi - 1;
			}}
		else if (bloknumara == 4){
			if(baglaaltbar.GetComponent<alttakibar>().tassayi >= 1){
			Instantiate (tas, hit.transform.position + hit.normal, Quaternion.identity);
			baglaaltbar.GetComponent<alttakibar>().tassayi = baglaaltbar.GetComponent<alttakibar>().tassayi - 1;
			}}
		else if (bloknumara == 5){
			Instantiate (tas0kirmizi, hit.transform.position + hit.normal, Quaternion.identity);
			}
		else if (bloknumara == 6){
			Instantiate (tas0krem, hit.transform.position + hit.normal, Quaternion.identity);
			}
		else if (bloknumara == 7){
			Instantiate (tas0mavi, hit.transform.position + hit.normal, Quaternion.identity);
			}
		else if (bloknumara == 8){
			Instantiate (tas0sari, hit.transform.position + hit.normal, Quaternion.identity);
			}
		else if (bloknumara == 9){
			Instantiate (tas0siyah, hit.transform.position + hit.normal, Quaternion.identity);
			}
		else if (bloknumara == 10){
			Instantiate (tas0turkuaz, hit.transform.position + hit.normal, Quaternion.identity);
			}
		else if (bloknumara == 11){
			if(baglaaltbar.GetComponent<alttakibar>().topraksayi >= 1){
			Instantiate (toprak, hit.transform.position + hit.normal, Quaternion.identity);
			baglaaltbar.GetComponent<alttakibar>().topraksayi = baglaaltbar.GetComponent<alttakibar>().topraksayi - 1;
			}}
		else if (bloknumara == 12){
			if(baglaaltbar.GetComponent<alttakibar>().uretimsayi >= 1){
			Instantiate (uretim, hit.transform.position + hit.normal, Quaternion.identity);
			baglaaltbar.GetComponent<alttakibar>().uretimsayi = baglaaltbar.GetComponent<alttakibar>().uretimsayi - 1;
			}}
		else if (bloknumara == 13){
			if(baglaaltbar.GetComponent<alttakibar>().atessayi >= 1){
			Instantiate (ates, hit.transform.position + hit.normal, Quaternion.identity);
			baglaaltbar.GetComponent<alttakibar>().atessayi = baglaaltbar.GetComponent<alttakibar>().atessayi - 1;
			}}
		}
	}

	/// <summary>
	/// Normal button texture; duzenkur2 is the pressed one.
	/// </summary>
	public Texture e;
	public Texture duzenkur2;
	/// <summary>
	/// The area tested against touch positions; it need not be the GUITexture on this object whose
	/// texture is swapped.
	/// </summary>
	public GUITexture buton;
	/// <summary>
	/// The selected block kind: values 1 to 13 each pick one prefab in the placement chains, and
	/// any other value places nothing.
	/// </summary>
	public int bloknumara;
	/// <summary>
	/// parmak is the fingerId of the touch that last showed the pressed look.
	/// </summary>
	int parmak;
	/// <summary>
	/// Must carry an alttakibar component, which is looked up again on every access to read and
	/// decrement the per-kind counts.
	/// </summary>
	public GameObject baglaaltbar;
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
}
