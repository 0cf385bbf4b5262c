/*
 * Each physics step moves player to the mouse's screen y while keeping its x.
 */
using UnityEngine;

public class MovePlayer : MonoBehaviour {

	public GameObject player;
	public string axis = "Vertical";
	void FixedUpdate() 
	{
		player.transform.position = new Vector2(player.transform.position.x, Input.mousePosition.y);	
	}	
}
