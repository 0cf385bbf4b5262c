using UnityEngine;

public class Ball : MonoBehaviour {
	/// <summary>
	/// Gives the ball's horizontal offset from the paddle centre as a fraction of the paddle width.
	/// For example, 30 units right of centre on a 120-wide paddle gives 0.25.
	/// </summary>
	private float hitFactor( Vector2 ballPos,	Vector2 racketPos,float racketWidth	){
		// || -1  | -0.8 | -0.6 | -0.4 | -0.2 |  0  |  0.2  |  0.4  |  0.6 |  0.8 |  1  ||
		return (ballPos.x-racketPos.x)/racketWidth;
	}
	

	// Use this for initialization
	void Start () {
		GetComponent<Rigidbody2D>().velocity =Vector2.up *200; //Impulso de bola tras comenzar el juego.

	}
	void OnCollisionEnter2D(Collision2D col)
	{
		if (col.gameObject.name=="Player")
		{
			float x= hitFactor(transform.position,	col.transform.position,col.collider.bounds.size.x);


			// The upward component is always 1, so the ball always leaves the paddle going up at
			// speed 200.
			Vector2 dir= new Vector2(x,1).normalized;
			GetComponent<Rigidbody2D>().velocity=dir*200; //Impulso de la bola tras impactar con el jugador.

		}
	}
}
