/*
 * Loads the GameOverRun scene as soon as anything collides with this object in 2D.
 */
using UnityEngine;
public class Bot2 : MonoBehaviour {

	void OnCollisionEnter2D(Collision2D collisionInfo)	
	{		
		Application.LoadLevel("GameOverRun");
	}
}
