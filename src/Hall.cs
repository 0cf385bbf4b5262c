/*
 * Lets the player switch eight pieces of the Hall room between two versions and keeps the choice
 * in PlayerPrefs. Awake turns the stored boolHall keys into static flags, the public toggle
 * methods flip those flags, and every Update turns each flag into a 0/1 value, shows the matching
 * object of each pair and writes the values back. Because the flags are static, all Hall
 * components share them, and they keep their value when the scene is loaded again in the same run.
 */
using UnityEngine;

public class Hall : MonoBehaviour {

	//Objetos habitacion Hall que se intercambian
	public GameObject mesilla1;
	public GameObject mesilla2;

	public GameObject fondo1;
	public GameObject fondo2;

	public GameObject suelo1;
	public GameObject suelo2;

	public GameObject ventana1;
	public GameObject ventana2;

	public GameObject vater1;
	public GameObject vater2;

	public GameObject bañera1;
	public GameObject bañera2;

	public GameObject armario1;
	public GameObject armario2;

	public GameObject mueble1;
	public GameObject mueble2;

	/// <summary>
	/// There is one flag per pair, in the same order as the GameObject pairs and the numbered keys:
	/// true shows the second object of the pair, false shows the first. Awake can only set a flag
	/// to true; only the toggle methods make it false again.
	/// </summary>
	public static bool mesillas;
	public static bool pared;
	public static bool suelo;
	public static bool ventana;
	public static bool vater;
	public static bool bañera;
	public static bool armario;
	public static bool muebles;

	/// <summary>
	/// Copies of the CurrentSpriteHall1..8 values; in Update they decide which object of each pair
	/// is active.
	/// </summary>
	int saveObjeto1;
	int saveObjeto2;
	int saveObjeto3;
	int saveObjeto4;
	int saveObjeto5;
	int saveObjeto6;
	int saveObjeto7;
	int saveObjeto8;

	/// <summary>
	/// Copies of the boolHall1..8 values, where 1 means the flag is set.
	/// </summary>
	int obj1;
	int obj2;
	int obj3;
	int obj4;
	int obj5;
	int obj6;
	int obj7;
	int obj8;
	/*Carga el valor 1 si el objeto está comprado y en caso contrario carga el valor 0.
	 * El valor 0 no tiene nada y el 1 tiene el objeto. */

	// Use this for initialization
	void Awake(){
		// PlayerPrefs.GetInt returns 0 for a key that was never written, so on a first run every
		// value is 0, no flag is set and the first object of every pair shows.
		saveObjeto1 = PlayerPrefs.GetInt ("CurrentSpriteHall1");
		saveObjeto2 = PlayerPrefs.GetInt ("CurrentSpriteHall2");
		saveObjeto3 = PlayerPrefs.GetInt ("CurrentSpriteHall3");
		saveObjeto4 = PlayerPrefs.GetInt ("CurrentSpriteHall4");
		saveObjeto5 = PlayerPrefs.GetInt ("CurrentSpriteHall5");
		saveObjeto6 = PlayerPrefs.GetInt ("CurrentSpriteHall6");
		saveObjeto7 = PlayerPrefs.GetInt ("CurrentSpriteHall7");
		saveObjeto8 = PlayerPrefs.GetInt ("CurrentSpriteHall8");

		obj1 = PlayerPrefs.GetInt ("boolHall1");
		obj2 = PlayerPrefs.GetInt ("boolHall2");
		obj3 = PlayerPrefs.GetInt ("boolHall3");
		obj4 = PlayerPrefs.GetInt ("boolHall4");
		obj5 = PlayerPrefs.GetInt ("boolHall5");
		obj6 = PlayerPrefs.GetInt ("boolHall6");
		obj7 = PlayerPrefs.GetInt ("boolHall7");
		obj8 = PlayerPrefs.GetInt ("boolHall8");

		// Example: if boolHall3 holds 1, suelo becomes true, and the first Update shows suelo2 and
		// hides suelo1. A stored 0 leaves the flag unchanged, so it can still be true from earlier
		// in the run.
		if (obj1 == 1) {
			mesillas = true;
		}
		if (obj2 == 1) {
			pared = true;
		}
		if (obj3 == 1) {
			suelo = true;
		}
		if (obj4 == 1) {
			ventana = true;
		}
		if (obj5 == 1) {
			vater = true;
		}
		if (obj6 == 1) {
			bañera = true;
		}
		if (obj7 == 1) {
			armario = true;
		}
		if (obj8 == 1) {
			muebles = true;
		}
	}

	void Start () {
		// Reads the sprite values again after Awake; the first Update overwrites them from the
		// flags, so the flags decide what is shown.
		saveObjeto1 = PlayerPrefs.GetInt ("CurrentSpriteHall1");
		saveObjeto2 = PlayerPrefs.GetInt ("CurrentSpriteHall2");
		saveObjeto3 = PlayerPrefs.GetInt ("CurrentSpriteHall3");
		saveObjeto4 = PlayerPrefs.GetInt ("CurrentSpriteHall4");
		saveObjeto5 = PlayerPrefs.GetInt ("CurrentSpriteHall5");
		saveObjeto6 = PlayerPrefs.GetInt ("CurrentSpriteHall6");
		saveObjeto7 = PlayerPrefs.GetInt ("CurrentSpriteHall7");
		saveObjeto8 = PlayerPrefs.GetInt ("CurrentSpriteHall8");

	}
	
	// Update is called once per frame
	void Update () {

		// Every pair follows the same pattern: a true flag sets both copies to 1 and writes and
		// saves the sprite key at once, while a false flag sets both to 0. Toggling suelo from
		// true to false makes saveObjeto3 and obj3 0 in the same frame.
		if (mesillas) {
			saveObjeto1 = 1;
			obj1 = 1;
			PlayerPrefs.SetInt ("CurrentSpriteHall1", saveObjeto1);
			PlayerPrefs.Save ();
		}
		if (!mesillas) {
			saveObjeto1 = 0;
			obj1 = 0;
		}

		if (pared) {
			saveObjeto2 = 1;
			obj2 = 1;
			PlayerPrefs.SetInt ("CurrentSpriteHall2", saveObjeto2);
			PlayerPrefs.Save ();
		}
		if (!pared) {
			saveObjeto2 = 0;
			obj2 = 0;
		}

		if (suelo) {
			saveObjeto3 = 1;
			obj3 = 1;
			PlayerPrefs.SetInt ("CurrentSpriteHall3", saveObjeto3);
			PlayerPrefs.Save ();
		}
		if (!suelo) {
			saveObjeto3 = 0;
			obj3 = 0;
		}

		if (ventana) {
			saveObjeto4 = 1;
			obj4 = 1;
			PlayerPrefs.SetInt ("CurrentSpriteHall4", saveObjeto4);
			PlayerPrefs.Save ();
		}
		if (!ventana) {
			saveObjeto4 = 0;
			obj4 = 0;
		}

		if (vater) {
			saveObjeto5 = 1;
			obj5 = 1;
			PlayerPrefs.SetInt ("CurrentSpriteHall5", saveObjeto5);
			PlayerPrefs.Save ();
		}
		if (!vater) {
			saveObjeto5 = 0;
			obj5 = 0;
		}

		if (bañera) {
			saveObjeto6 = 1;
			obj6 = 1;
			PlayerPrefs.SetInt ("CurrentSpriteHall6", saveObjeto6);
			PlayerPrefs.Save ();
		}
		if (!bañera) {
			saveObjeto6 = 0;
			obj6 = 0;
		}

		if (armario) {
			saveObjeto7 = 1;
			obj7 = 1;
			PlayerPrefs.SetInt ("CurrentSpriteHall7", saveObjeto7);
			PlayerPrefs.Save ();
		}
		if (!armario) {
			saveObjeto7 = 0;
			obj7 = 0;
		}

		if (muebles) {
			saveObjeto8 = 1;
			obj8 = 1;
			PlayerPrefs.SetInt ("CurrentSpriteHall8", saveObjeto8);
			PlayerPrefs.Save ();
		}
		if (!muebles) {
			saveObjeto8 = 0;
			obj8 = 0;
		}

		// After this block exactly one object of each pair is active: value 1 activates the second
		// object, and any other value activates the first.
		if (saveObjeto1 == 1) {
			mesilla2.SetActive (true);
			mesilla1.SetActive (false);
		} else {
			mesilla1.SetActive (true);
			mesilla2.SetActive (false);
		}

		if (saveObjeto2 == 1) {
			fondo2.SetActive (true);
			fondo1.SetActive (false);
		} else {
			fondo1.SetActive (true);
			fondo2.SetActive (false);
		}

		if (saveObjeto3 == 1) {
			suelo2.SetActive (true);
			suelo1.SetActive (false);
		} else {
			suelo1.SetActive (true);
			suelo2.SetActive (false);
		}

		if (saveObjeto4 == 1) {
			ventana2.SetActive (true);
			ventana1.SetActive (false);
		} else {
			ventana1.SetActive (true);
			ventana2.SetActive (false);
		}

		if (saveObjeto5 == 1) {
			vater2.SetActive (true);
			vater1.SetActive (false);
		} else {
			vater1.SetActive (true);
			vater2.SetActive (false);
		}
		if (saveObjeto6 == 1) {
			bañera2.SetActive (true);
			bañera1.SetActive (false);
		} else {
			bañera1.SetActive (true);
			bañera2.SetActive (false);
		}
		if (saveObjeto7 == 1) {
			armario2.SetActive (true);
			armario1.SetActive (false);
		} else {
			armario1.SetActive (true);
			armario2.SetActive (false);
		}
		if (saveObjeto8 == 1) {
			mueble2.SetActive (true);
			mueble1.SetActive (false);
		} else {
			mueble1.SetActive (true);
			mueble2.SetActive (false);
		}


		// Writes all sixteen values every frame, so the keys match the flags as of the last
		// Update; no PlayerPrefs.Save call follows these writes in this method.
		PlayerPrefs.SetInt ("CurrentSpriteHall1", saveObjeto1);
		PlayerPrefs.SetInt ("CurrentSpriteHall2", saveObjeto2);
		PlayerPrefs.SetInt ("CurrentSpriteHall3", saveObjeto3);
		PlayerPrefs.SetInt ("CurrentSpriteHall4", saveObjeto4);
		PlayerPrefs.SetInt ("CurrentSpriteHall5", saveObjeto5);
		PlayerPrefs.SetInt ("CurrentSpriteHall6", saveObjeto6);
		PlayerPrefs.SetInt ("CurrentSpriteHall7", saveObjeto7);
		PlayerPrefs.SetInt ("CurrentSpriteHall8", saveObjeto8);

		PlayerPrefs.SetInt ("boolHall1", obj1);
		PlayerPrefs.SetInt ("boolHall2", obj2);
		PlayerPrefs.SetInt ("boolHall3", obj3);
		PlayerPrefs.SetInt ("boolHall4", obj4);
		PlayerPrefs.SetInt ("boolHall5", obj5);
		PlayerPrefs.SetInt ("boolHall6", obj6);
		PlayerPrefs.SetInt ("boolHall7", obj7);
		PlayerPrefs.SetInt ("boolHall8", obj8);
	}

	/*Si los bool son iguales a true cargan el objeto, si son falsos cargan el otro*/
	public void mesilla (){
		// Each toggle flips one static flag and nothing else; the change reaches the screen and
		// PlayerPrefs on the next Update.
		mesillas = !mesillas;
	}
	public void paredes(){
		pared = !pared;
	}
	public void suelos(){
		suelo = !suelo;
	}
	public void ventanas(){
		ventana = !ventana;
	}
	public void vateres(){
		vater = !vater;
	}
	public void Bañeras(){
		bañera = !bañera;
	}
	public void armarios(){
		armario = !armario;
	}
	public void muebletele(){
		muebles = !muebles;
	}

}
