using UnityEngine;

public class fondo : MonoBehaviour {

	// Use this for initialization
	void Start () {
	
			// The background drifts left at 60 units per second, set once at start.
			GetComponent<Rigidbody2D>().velocity = Vector2.left * 60;
	}
	
	// Update is called once per frame
	void Update () {
	
	}
}
