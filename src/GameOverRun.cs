/*
 * Shows the score from moneda.puntuacion when the scene starts; its two public methods load the
 * Run or MenuJuegos scenes.
 */
using UnityEngine;
using UnityEngine.UI;

public class GameOverRun : MonoBehaviour {

	public Text textPuntuacion;
	
	void Start()
	{
		textPuntuacion.text = moneda.puntuacion.ToString ();
	}
	
	public void volverajugar()
	{		
		Application.LoadLevel("Run");
	}	
	
	public void atras()
	{
		Application.LoadLevel("MenuJuegos");
	}
}
