using UnityEngine;

/// <summary>
/// Any collision with this object ends the round.
/// </summary>
public class Bot : MonoBehaviour {
	void OnCollisionEnter2D(Collision2D collisionInfo)
	{
		Application.LoadLevel ("GameOver"); //Nivel que salta al impactar con él
	}
}
