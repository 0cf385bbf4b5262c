/*
 * Applies the same two-version scheme to the Kitchen room: eight static flags pick which object of
 * each GameObject pair is active, and PlayerPrefs keys ending in Kitchen1..8 keep the choice.
 * Awake restores the flags from the boolKitchen keys, the public toggles flip them, and Update
 * turns them into 0/1, swaps the objects and writes both key sets back. These statics are separate
 * from the Hall ones even where the names match, because they belong to another class.
 */
using UnityEngine;

public class Kitchen : MonoBehaviour {

	//Lo mismo que Hall.cs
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

	public GameObject horno1;
	public GameObject horno2;

	/// <summary>
	/// mesillas through armario, followed by hornillo, are the flags for the eight pairs in order,
	/// with hornillo driving horno1/horno2; true shows the second object. Being static, they
	/// outlive a reload of the scene.
	/// </summary>
	public static bool mesillas;
	public static bool pared;
	public static bool suelo;
	public static bool ventana;
	public static bool vater;
	public static bool bañera;
	public static bool armario;
	public static bool comprar;
	public static bool hornillo;

	/// <summary>
	/// Copies of the CurrentSpriteKitchen1..8 values; Update uses them to choose the active object
	/// of each pair.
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
	/// Copies of the boolKitchen1..8 values; 1 means the flag should be set.
	/// </summary>
	int obj1;
	int obj2;
	int obj3;
	int obj4;
	int obj5;
	int obj6;
	int obj7;
	int obj8;

	// Use this for initialization
	void Awake(){
		// A key that was never written reads as 0, so on a fresh install every flag stays false
		// and every pair shows its first object.
		saveObjeto1 = PlayerPrefs.GetInt ("CurrentSpriteKitchen1");
		saveObjeto2 = PlayerPrefs.GetInt ("CurrentSpriteKitchen2");
		saveObjeto3 = PlayerPrefs.GetInt ("CurrentSpriteKitchen3");
		saveObjeto4 = PlayerPrefs.GetInt ("CurrentSpriteKitchen4");
		saveObjeto5 = PlayerPrefs.GetInt ("CurrentSpriteKitchen5");
		saveObjeto6 = PlayerPrefs.GetInt ("CurrentSpriteKitchen6");
		saveObjeto7 = PlayerPrefs.GetInt ("CurrentSpriteKitchen7");
		saveObjeto8 = PlayerPrefs.GetInt ("CurrentSpriteKitchen8");

		obj1 = PlayerPrefs.GetInt ("boolKitchen1");
		obj2 = PlayerPrefs.GetInt ("boolKitchen2");
		obj3 = PlayerPrefs.GetInt ("boolKitchen3");
		obj4 = PlayerPrefs.GetInt ("boolKitchen4");
		obj5 = PlayerPrefs.GetInt ("boolKitchen5");
		obj6 = PlayerPrefs.GetInt ("boolKitchen6");
		obj7 = PlayerPrefs.GetInt ("boolKitchen7");
		obj8 = PlayerPrefs.GetInt ("boolKitchen8");

		// Example: boolKitchen8 = 1 sets hornillo, so the first Update activates horno2 and hides
		// horno1. A stored 0 does not clear a flag that is already true.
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
			hornillo = true;
		}
	}

	void Start () {
		// Reads the sprite keys once more after Awake; the first Update replaces them with values
		// derived from the flags.
		saveObjeto1 = PlayerPrefs.GetInt ("CurrentSpriteKitchen1");
		saveObjeto2 = PlayerPrefs.GetInt ("CurrentSpriteKitchen2");
		saveObjeto3 = PlayerPrefs.GetInt ("CurrentSpriteKitchen3");
		saveObjeto4 = PlayerPrefs.GetInt ("CurrentSpriteKitchen4");
		saveObjeto5 = PlayerPrefs.GetInt ("CurrentSpriteKitchen5");
		saveObjeto6 = PlayerPrefs.GetInt ("CurrentSpriteKitchen6");
		saveObjeto7 = PlayerPrefs.GetInt ("CurrentSpriteKitchen7");
		saveObjeto8 = PlayerPrefs.GetInt ("CurrentSpriteKitchen8");
	}
	
	// Update is called once per frame
	void Update () {

		// A true flag sets both copies to 1 and stores and saves its CurrentSpriteKitchen key
		// immediately; a false flag sets both to 0, which is stored only by the block at the end.
		if (mesillas) {
			saveObjeto1 = 1;
			obj1 = 1;
			PlayerPrefs.SetInt ("CurrentSpriteKitchen1", saveObjeto1);
			PlayerPrefs.Save ();
		}
		if (!mesillas) {
			saveObjeto1 = 0;
			obj1 = 0;
		}

		if (pared) {
			saveObjeto2 = 1;
			obj2 = 1;
			PlayerPrefs.SetInt ("CurrentSpriteKitchen2", saveObjeto2);
			PlayerPrefs.Save ();
		}
		if (!pared) {
			saveObjeto2 = 0;
			obj2 = 0;
		}

		if (suelo) {
			saveObjeto3 = 1;
			obj3 = 1;
			PlayerPrefs.SetInt ("CurrentSpriteKitchen3", saveObjeto3);
			PlayerPrefs.Save ();
		}
		if (!suelo) {
			saveObjeto3 = 0;
			obj3 = 0;
		}

		if (ventana) {
			saveObjeto4 = 1;
			obj4 = 1;
			PlayerPrefs.SetInt ("CurrentSpriteKitchen4", saveObjeto4);
			PlayerPrefs.Save ();
		}
		if (!ventana) {
			saveObjeto4 = 0;
			obj4 = 0;
		}

		if (vater) {
			saveObjeto5 = 1;
			obj5 = 1;
			PlayerPrefs.SetInt ("CurrentSpriteKitchen5", saveObjeto5);
			PlayerPrefs.Save ();
		}
		if (!vater) {
			saveObjeto5 = 0;
			obj5 = 0;
		}

		if (bañera) {
			saveObjeto6 = 1;
			obj6 = 1;
			PlayerPrefs.SetInt ("CurrentSpriteKitchen6", saveObjeto6);
			PlayerPrefs.Save ();
		}
		if (!bañera) {
			saveObjeto6 = 0;
			obj6 = 0;
		}

		if (armario) {
			saveObjeto7 = 1;
			obj7 = 1;
			PlayerPrefs.SetInt ("CurrentSpriteKitchen7", saveObjeto7);
			PlayerPrefs.Save ();
		}
		if (!armario) {
			saveObjeto7 = 0;
			obj7 = 0;
		}

		if (hornillo) {
			saveObjeto8 = 1;
			obj8 = 1;
			PlayerPrefs.SetInt ("CurrentSpriteKitchen8", saveObjeto8);
			PlayerPrefs.Save ();
		}
		if (!hornillo) {
			saveObjeto8 = 0;
			obj8 = 0;
		}

		// Value 1 activates the second object of a pair and deactivates the first; any other value
		// does the reverse, so one object per pair is always active.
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
			horno2.SetActive (true);
			horno1.SetActive (false);
		} else {
			horno1.SetActive (true);
			horno2.SetActive (false);
		}


		// Stores all sixteen values every frame, keeping both key sets equal to the current flags;
		// no PlayerPrefs.Save call follows these writes in this method.
		PlayerPrefs.SetInt ("CurrentSpriteKitchen1", saveObjeto1);
		PlayerPrefs.SetInt ("CurrentSpriteKitchen2", saveObjeto2);
		PlayerPrefs.SetInt ("CurrentSpriteKitchen3", saveObjeto3);
		PlayerPrefs.SetInt ("CurrentSpriteKitchen4", saveObjeto4);
		PlayerPrefs.SetInt ("CurrentSpriteKitchen5", saveObjeto5);
		PlayerPrefs.SetInt ("CurrentSpriteKitchen6", saveObjeto6);
		PlayerPrefs.SetInt ("CurrentSpriteKitchen7", saveObjeto7);
		PlayerPrefs.SetInt ("CurrentSpriteKitchen8", saveObjeto8);

		PlayerPrefs.SetInt ("boolKitchen1", obj1);
		PlayerPrefs.SetInt ("boolKitchen2", obj2);
		PlayerPrefs.SetInt ("boolKitchen3", obj3);
		PlayerPrefs.SetInt ("boolKitchen4", obj4);
		PlayerPrefs.SetInt ("boolKitchen5", obj5);
		PlayerPrefs.SetInt ("boolKitchen6", obj6);
		PlayerPrefs.SetInt ("boolKitchen7", obj7);
		PlayerPrefs.SetInt ("boolKitchen8", obj8);
	}

	/// <summary>
	/// Each toggle flips one static flag; the next Update shows the result and writes it to
	/// PlayerPrefs.
	/// </summary>
	public void mesilla (){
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
	public void hornomueble(){
		hornillo = !hornillo;
	}

}
