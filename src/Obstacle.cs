using UnityEngine;

public class Obstacle : MonoBehaviour {
	public float speed;
	public float switchTime=2;
	// Use this for initialization
	void Start () {
		// The velocity flips every switchTime seconds, the first time switchTime after the start.
		GetComponent<Rigidbody2D>().velocity = Vector2.up * 20; //Impulso hacia arriba al empezar
		InvokeRepeating("Switch", switchTime, switchTime); //Va alternando los impulsos arriba y abajo
	}
	void Switch()
	{
		// This reverses whatever velocity the body has now, including changes from collisions.
		GetComponent<Rigidbody2D>().velocity *= -1; //Ésto hace que alterne
	}
}
