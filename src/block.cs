using UnityEngine;
using UnityEngine.UI;

public class block : MonoBehaviour {

	public static int puntuacion;
	public Text textPuntuacion;
	// Use this for initialization
	void Start () {
		puntuacion = 0;
	}
	void OnCollisionEnter2D(Collision2D collisionInfo) //Comprueba impacto de la bola con el bloque para destruirlo.
	{
		// Destroy takes effect at the end of the frame, so the lines below still run.
		Destroy (this.gameObject);
		puntuacion ++; //Aumenta la puntuación
		textPuntuacion.text = puntuacion.ToString();
		// This stores Money.timePassed plus the whole round score on every hit. With a score of 3,
		// it stores Money.timePassed + 3.
		PlayerPrefs.SetFloat ("SavedMoney", Money.timePassed + puntuacion); //Guarda la puntuación en dinero.

	}
}
