/*
 * On any 2D collision this object destroys itself, adds one to the static score, shows it, and
 * saves Money.timePassed plus that score as SavedMoney.
 */
using UnityEngine;
using UnityEngine.UI;

public class moneda : MonoBehaviour {

	public static int puntuacion;
	public Text textPuntuacion;

	void Start()
	{		
		puntuacion = 0;
	}

	void OnCollisionEnter2D(Collision2D collisionInfo)	
	{		
		Destroy(gameObject);
		puntuacion = puntuacion + 1;
		textPuntuacion.text = puntuacion.ToString();

		PlayerPrefs.SetFloat("SavedMoney", Money.timePassed + puntuacion);
	}
}
