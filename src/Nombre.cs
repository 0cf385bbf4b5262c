/*
 * Shows the name saved under Name, loaded once in Start and rewritten every frame.
 */
using UnityEngine;
using UnityEngine.UI;

public class Nombre : MonoBehaviour {

	public Text nombre;
	string aux;

	void Start () 
	{
		nombre.text = PlayerPrefs.GetString ("Name");
		aux = nombre.text;
	}
	
	void Update () 
	{       
		nombre.text = aux;
	}
}
