/*
 * Each frame starts a new coroutine that waits two seconds and then ends with no further effect.
 */
using UnityEngine;
using System.Collections;

public class MonedaCaca : MonoBehaviour 
{	
	public GameObject caca;
	public GameObject pipi;

	void Start () 
	{

	}

	void Update () 
	{
		StartCoroutine(changeState(2)); 
	}

	IEnumerator changeState(float time)
	{
		yield return new WaitForSeconds(time);
	}
}
