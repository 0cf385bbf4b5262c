using UnityEngine;

public class Obstacle : MonoBehaviour {
	public float speed;
	public float switchTime=2;
	// Use this for initialization
	void Start () {
		// The first Switch is scheduled with no delay. After that, the velocity flips every 2
		// seconds.
		GetComponent<Rigidbody2D>().velocity = Vector2.up * 20; //Impulso hacia arriba al empezar
		InvokeRepeating("Switch", 0, 2); //Va alternando los impulsos arriba y abajo
	}
	void Switch()
	{
		// This reverses whatever velocity the body has now, including changes from collisions.
		GetComponent<Rigidbody2D>().velocity *= -1; //Ésto hace que alterne
	}
}
