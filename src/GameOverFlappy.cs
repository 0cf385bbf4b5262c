/*
 * Shows Puntuacion.puntuacion as the final score; its public methods reload the Flappy scene or
 * load MenuJuegos.
 */
using UnityEngine;
using UnityEngine.UI;

public class GameOverFlappy : MonoBehaviour {

	public Text textPuntuacion;
	// Use this for initialization
	void Start () {
		textPuntuacion.text = Puntuacion.puntuacion.ToString ();
	}

	public void volverajugar(){
		Application.LoadLevel ("Flappy");
	}
	public void atras(){
		Application.LoadLevel ("MenuJuegos"); 
	}

}
