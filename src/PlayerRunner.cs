/*
 * On each frame the left mouse button is held, moves gaticornio 3 right and 40 up and shows
 * saltando; otherwise it shows normal.
 */
using UnityEngine;
using UnityEngine.UI;


public class PlayerRunner : MonoBehaviour {
	
	public GameObject gaticornio;
	public Sprite normal;
	public Sprite saltando;
		
	void Start () {
		
	}
	
	void Update () 
	{
		if (Input.GetMouseButton (0)) {			
			// Steps are per frame: holding the button for 10 frames adds 30 to x and 400 to y.
			gaticornio.transform.position = new Vector2(gaticornio.transform.position.x + 3, gaticornio.transform.position.y + 40);
			gaticornio.GetComponent<Image>().sprite = saltando;
		} else {
			gaticornio.GetComponent<Image>().sprite = normal;
		}

		gaticornio.transform.localRotation = Quaternion.identity;
	}
}
