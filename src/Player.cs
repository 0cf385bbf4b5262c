/*
 * Every physics step moves barra to the mouse's screen x at y 165.
 */
using UnityEngine;

public class Player : MonoBehaviour {
	public GameObject barra;
	
	void FixedUpdate()
	{
		barra.transform.position = new Vector2 (Input.mousePosition.x, 165f);

	}
}
