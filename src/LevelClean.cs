using UnityEngine;
using System.Collections;
using UnityEngine.UI;

/// <summary>
/// Cleanliness bar. The value starts at 1001, drains continuously, and drops 300 in one step every
/// 100 seconds.
/// </summary>
public class LevelClean : MonoBehaviour {

	// Use this for initialization
	public static float timePassed = 1001;
	public static float quantity; //Usada para mostrar en la barra el valor de timePassed sin decimales
	string money = string.Empty;

	private bool isCoroutineExecuting;

	public GameObject barra;

	void Start(){
		// Awake has already loaded the saved value. A stored or missing 0 is treated as a fresh
		// start.
		if (PlayerPrefs.GetFloat ("SavedCleanLevel") == 0) {
			timePassed = 1001;
		}
	}
	void Awake(){
		timePassed = PlayerPrefs.GetFloat ("SavedCleanLevel");
	}
	// Update is called once per frame
	void Update () {
		// This drains 5/60 per second, so about 1 unit every 12 seconds. Without the steps, a full
		// 1001 would last about 3.3 hours.
		timePassed -= (Time.deltaTime*5)/60; //Cuenta
		quantity = (int)timePassed;
		// SetFloat only updates the stored value in memory. It reaches disk on a Save elsewhere or
		// when the application quits.
		PlayerPrefs.SetFloat ("SavedCleanLevel", timePassed); //Guarda el tiempo que ha dejado de jugar el usuario
		// This is started every frame, but the isCoroutineExecuting flag lets only one wait run at
		// a time.
		StartCoroutine (changeState(100f));
		// Image clamps fillAmount, so 1001 shows a full bar and -1 an empty one.
		barra.GetComponent<Image> ().fillAmount = timePassed / 1000; //Actualiza la barra de la limpieza
	}
		
	IEnumerator changeState(float time){ //Si el tiempo que ha estado jugando el usuario es menor a 100 hace aumentar el estado del gato
		if (isCoroutineExecuting)
			yield break;

		isCoroutineExecuting = true;

		yield return new WaitForSeconds (time);

		Debug.Log ("He entrado");
		timePassed -= 300;
		CatTouch.state++;
		// CatTouch.state rises one step per drop and never goes above 5.
		if (CatTouch.state > 5) {
			CatTouch.state = 5;
		}
		if (timePassed < 0) {
			timePassed = -1;
		}
		isCoroutineExecuting = false;
	}
	}
