/*
 * Takes a full-screen screenshot through ScreenshotManager with canvas and level hidden, then the
 * Time coroutine shows both again one second later.
 */
using UnityEngine;
using System.Collections;

public class PhotoManager : MonoBehaviour {

	int counter;
	public Canvas canvas;
	public GameObject level;

	void Update () {

	}	

	public void makePhoto () {

		canvas.enabled = false;
		level.SetActive (false);
		// counter starts at 0 and is not saved, so names run photo 0, photo 1, and so on.
		ScreenshotManager.SaveScreenshot ("photo "  + counter, 
		                                  "Gaticornio",
		                                  "jpeg", 
		                                  new Rect(0, 0, Screen.width, Screen.height));
		counter++;
		StartCoroutine (Time ());
	}

	IEnumerator Time()
	{
		yield return new WaitForSeconds (1);
		canvas.enabled = true; 
		level.SetActive (true);
	}
}
