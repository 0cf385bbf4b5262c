/*
 * Runs the hunger bar: a static value drains each frame and by 200 every 80 seconds, rises by 80
 * when Comida.gatoPulsado is set, and is saved to SavedHungryLevel.
 */
using UnityEngine;
using System.Collections;
using UnityEngine.UI;

public class LevelHungry : MonoBehaviour {

	// Use this for initialization
	public static float timePassed = 1001;
	public static float quantity;
	string money = string.Empty;

	private bool isCoroutineExecuting;

	public GameObject barra;

	void Start(){
		// Awake runs first and loads the saved value; a saved 0, including a missing key, restarts
		// the bar at 1001.
		if (PlayerPrefs.GetFloat ("SavedHungryLevel") == 0) {
			timePassed = 1001;
		}
	}
	void Awake(){
		timePassed = PlayerPrefs.GetFloat ("SavedHungryLevel");
	}
	// Update is called once per frame
	void Update () {
		timePassed -= (Time.deltaTime*5)/60;
		quantity = (int)timePassed;
		PlayerPrefs.SetFloat ("SavedHungryLevel", timePassed);
		if (Comida.gatoPulsado) {
			timePassed += 80;
			if(timePassed > 1001){
				timePassed = 1001;
			}
		}
		Comida.gatoPulsado = false;
		StartCoroutine (changeState(80f));
		barra.GetComponent<Image> ().fillAmount = timePassed / 1000;
	}

	IEnumerator changeState(float time){
		if (isCoroutineExecuting)
			yield break;

		isCoroutineExecuting = true;

		yield return new WaitForSeconds (time);
		timePassed -= 200;
		if (timePassed < 0) {
			timePassed = -1;
		}
		isCoroutineExecuting = false;
	}
	}
