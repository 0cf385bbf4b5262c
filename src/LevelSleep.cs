/*
 * Runs the sleep bar in the same way: the value drains each frame and by 100 every 110 seconds, is
 * saved to SavedSleepLevel, and refills while the Sleeping scene is loaded.
 */
using UnityEngine;
using System.Collections;
using UnityEngine.UI;

public class LevelSleep : MonoBehaviour {

	// Use this for initialization
	public static float timePassed = 1001;
	public static float quantity;
	string money = string.Empty;

	private bool isCoroutineExecuting;
	bool sleeping;

	public GameObject barra;

	void Start(){
		if (PlayerPrefs.GetFloat ("SavedSleepLevel") == 0) {
			timePassed = 1001;
		}
	}
	void Awake(){
		timePassed = PlayerPrefs.GetFloat ("SavedSleepLevel");
	}
	// Update is called once per frame
	void Update () {
		timePassed -= (Time.deltaTime*5)/60;
		quantity = (int)timePassed;
		PlayerPrefs.SetFloat ("SavedSleepLevel", timePassed);
		StartCoroutine (changeState(110f));
		barra.GetComponent<Image> ().fillAmount = timePassed / 1000;

		// In the Sleeping scene the value gains 1 per frame, so the refill speed follows the frame
		// rate. The first time it passes 1000, this component adds 25 to Money.LevelAmount, and
		// the value stays capped at 1000.
		if (Application.loadedLevelName == "Sleeping") {
			timePassed += 1;
			if (timePassed > 1000) {
				if (!sleeping){
					Money.LevelAmount += 25;
					sleeping = true;

				}
				timePassed = 1000;
			}
		}
	}


	IEnumerator changeState(float time){
		if (isCoroutineExecuting)
			yield break;

		isCoroutineExecuting = true;

		yield return new WaitForSeconds (time);
		timePassed -= 100;
		if (timePassed < 0) {
			timePassed = -1;
		}
		if (timePassed > 1000) {
			timePassed = 1000;
		}
		isCoroutineExecuting = false;
	}
	}
