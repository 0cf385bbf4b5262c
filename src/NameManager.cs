/*
 * Each frame copies txt's text into the static name, logs it and saves it under Name.
 */
using UnityEngine;
using UnityEngine.UI;

public class NameManager : MonoBehaviour 
{
	public Text txt;
	public static string name;

	void Update()
	{
		name = txt.text;
		Debug.Log(name);
		PlayerPrefs.SetString("Name", name);
	}
}
