using UnityEngine;
using System.Collections;
using UnityEngine.UI;

public class Puntuacion : MonoBehaviour {
	public static int puntuacion;
	public Text textPuntuacion;
    bool isCoroutineExecuting;
	// Use this for initialization
	void Start () {
		puntuacion = 0;
	}
	
	// Update is called once per frame
	void Update () {
		// Started every frame, but the flag keeps a single timer running. The score rises 5 every
		// 3 seconds, so after 30 seconds it is 50.
		StartCoroutine (tiempo(3));

		textPuntuacion.text = puntuacion.ToString ();
	}
	IEnumerator tiempo(float time){
		if (isCoroutineExecuting) //Al no ponerse bien un resultado positivo en el contador, se ha realizado la contabilidad desde esta corutina, que regula el tiempo y la vida de la misma.
			yield break;

		isCoroutineExecuting = true;

		yield return new WaitForSeconds (time);
		puntuacion += 5;
		isCoroutineExecuting = false;
		// This overwrites SavedMoney with Money.timePassed plus the whole score so far, not a
		// running total.
		PlayerPrefs.SetFloat ("SavedMoney", Money.timePassed + puntuacion);
	}
	}
