using UnityEngine;

public class moverPlatform : MonoBehaviour {

	public GameObject fondo;
	
	/// <summary>
	/// Moves the background 7 units left every frame, not scaled by frame time.
	/// </summary>
	void Update () 
	{
		//Se desplaza el fondo en movimiento para proporcionar sensación de velocidad
		this.fondo.transform.position = new Vector2(this.fondo.transform.position.x - 7, this.fondo.transform.position.y);
	}
}
