/*
 * Lets the player drag food onto the cat. boton arms the drag, Update moves imageCanvas with the
 * pointer, and the drag ends on a raycast hit or a button release. A hit pays id from
 * Money.timePassed, adds 25 to Money.LevelAmount and raises gatoPulsado and gato.
 */
using UnityEngine;
using UnityEngine.UI;

public class Comida : MonoBehaviour {

    public Image image;
    public Image imageCanvas, imagePrice;
    public int id;

    public static bool pulsado;
    public static bool gatoPulsado;
    public static bool botonComida;
    public static bool gato;

    private bool buttonPressed = false;

	void Update () {

        Ray ray = Camera.main.ScreenPointToRay(Input.mousePosition);

        if (buttonPressed) {

            CanvasScaler cscaler = GetComponentInParent<CanvasScaler>();

            // Scales pointer pixels to the canvas reference resolution, then offsets 50 right and
            // 50 down. For example, pointer x 1000 on a 1920-wide screen with reference width 960
            // gives 550.
            imageCanvas.transform.position = new Vector2(Input.mousePosition.x * cscaler.referenceResolution.x/Screen.width + 50f, Input.mousePosition.y * cscaler.referenceResolution.y/Screen.height - 50f);


            if (Physics.Raycast(ray, 500) || Input.GetMouseButtonUp(0)) {

                imageCanvas.enabled = false;
                imagePrice.enabled = true;
                image.enabled = true;

                buttonPressed = false;
                pulsado = false;
                botonComida = false;

                // The purchase needs timePassed of at least id, so a balance equal to id is
                // accepted and drops to 0.
                if (Physics.Raycast(ray, 500) && Money.timePassed - id >= 0) {

                    Money.timePassed -= id;
                    Money.LevelAmount += 25;

                    gatoPulsado = true;
                    gato = true;
                }
            }else{

                imageCanvas.enabled = true;
                image.enabled = false;
                imagePrice.enabled = false;

                gatoPulsado = false;
            }
        }
	}

    public void boton() {
        
        buttonPressed = true;
        pulsado = true;
        botonComida = true;
    }
}
