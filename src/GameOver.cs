/*
 * Shows block.puntuacion as the final score; its public methods load Level1 again or the
 * MenuJuegos scene.
 */
using UnityEngine;
using UnityEngine.UI;

public class GameOver : MonoBehaviour 
{
	public Text textPuntuacion;
	// Use this for initialization
	void Start () {
		textPuntuacion.text = block.puntuacion.ToString ();
	}
	
	public void volverajuar(){
		Application.LoadLevel ("Level1");
	}
	public void atras(){
		Application.LoadLevel ("MenuJuegos");
	}

}
