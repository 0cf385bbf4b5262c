using UnityEngine;

public class Bird : MonoBehaviour {

	// Use this for initialization
	public GameObject fondo; //Primer fondo redondo
	public GameObject ground; //Fondo a viajar por pantalla


	void Start () {
	}
	
	// Update is called once per frame
	void Update () {

			// Both backgrounds move 7 units per frame, so their speed follows the frame rate.
			fondo.transform.position = new Vector2 (fondo.transform.position.x-7,fondo.transform.position.y ); //Hace que el primer fondo pase por la cámara
			ground.transform.position = new Vector2 (ground.transform.position.x-7,ground.transform.position.y );
		if (Input.GetMouseButton(0))
			{
				// Force is added on every frame the button is held, not just once per press.
				GetComponent<Rigidbody2D>().AddForce(Vector2.up *1000); //Control del salto del gato
			}
	}

	/// <summary>
	/// Any collision ends the run.
	/// </summary>
	void OnCollisionEnter2D(Collision2D coll)
	{
		Application.LoadLevel ("GameOverFlappy");
	}
}
