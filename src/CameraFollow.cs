using UnityEngine;

public class CameraFollow : MonoBehaviour {

	public GameObject target;
	void Update () {
		// This uses the target's localPosition, which matches its world position only when the
		// target has no parent.
		transform.position = new Vector2 (target.transform.localPosition.x, transform.position.y); //Hace que se mueva la cámara con el gato en el eje X
	}
	/// <summary>
	/// LateUpdate runs after every Update, so the camera uses the cat's final x for the frame.
	/// </summary>
	void LateUpdate (){ //Fija el valor eje Y de la cámara
		transform.position = new Vector2 (target.transform.localPosition.x, transform.position.y);
	}
}
