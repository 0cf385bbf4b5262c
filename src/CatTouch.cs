/*
 * Drives the cat's touch reaction and its dirt level. Every frame Update raycasts from the mouse
 * position. On a hit it starts the ear and left-paw animators and raises catTouched and
 * Comida.pulsado; on a miss or a release it stops them. It also keeps one changeState timer
 * running, which raises the static state by one (up to 5) unless Sponge.spongePressed is set.
 * Update then shows the dirt image pair that matches state, and CatTouchBubbles lowers that same
 * static state.
 */
using UnityEngine;
using System.Collections;
using UnityEngine.UI;

public class CatTouch : MonoBehaviour {

    public GameObject ojos_on, ojos_off, oreja_der, oreja_izq, pata_izq, pata_der, boca, cola, cuerno, 
    cabeza, cuerpo, pierna_izq, pierna_der, bigote;

    /// <summary>
    /// Shared flag that is true while the ray hits, and cleared on a miss or on the frame the left
    /// button is released.
    /// </summary>
    public static bool catTouched;

    public Image suciedad1, suciedad2, suciedad3, suciedad4, suciedad5, suciedadCabeza1, suciedadCabeza2,  
    suciedadCabeza3, suciedadCabeza4, suciedadCabeza5;

    public static int id = 1;
    /// <summary>
    /// Dirt level shown by the images. changeState caps it at 5, and a value outside 1 to 5 leaves
    /// the images as they were.
    /// </summary>
    public static int state = 1; //del 1 al 5


    public void Update () {

        Ray ray = Camera.main.ScreenPointToRay(Input.mousePosition);

        // Raycast with only a distance hits any collider within 500 units, so this branch runs
        // whenever the pointer is over a collider, whether or not a button is held.
        if (Physics.Raycast(ray, 500)) {
            id = 1;
            oreja_der.GetComponent<Animator>().enabled = true;
            oreja_izq.GetComponent<Animator>().enabled = true;
            pata_izq.GetComponent<Animator>().enabled = true;

            Comida.pulsado = true;
            catTouched = true;

            // A release on a hit frame undoes the enables above in the same frame, so the
            // animators stop while the pointer is still over the collider.
            if (Input.GetMouseButtonUp(0)) {

                oreja_der.GetComponent<Animator>().enabled = false;
                oreja_izq.GetComponent<Animator>().enabled = false;
                pata_izq.GetComponent<Animator>().enabled = false;
                catTouched = false;
            }
        }else{

            oreja_der.GetComponent<Animator>().enabled = false;
            oreja_izq.GetComponent<Animator>().enabled = false;
            pata_izq.GetComponent<Animator>().enabled = false;
            catTouched = false;
        }

        // This is called every frame, but the isCoroutineExecuting guard makes each extra call
        // exit at once, so only one 250-second wait runs at a time.
        StartCoroutine(changeState(250));

        // Each case enables the body image and head image whose number equals state and disables
        // the other eight.
        switch(state) {

            case 1:

                suciedad1.enabled = true;
                suciedad2.enabled = false;
                suciedad3.enabled = false;
                suciedad4.enabled = false;
                suciedad5.enabled = false;

                suciedadCabeza1.enabled = true;
                suciedadCabeza2.enabled = false;
                suciedadCabeza3.enabled = false;
                suciedadCabeza4.enabled = false;
                suciedadCabeza5.enabled = false;

                break;

            case 2:

                suciedad1.enabled = false;
                suciedad2.enabled = true;
                suciedad3.enabled = false;
                suciedad4.enabled = false;
                suciedad5.enabled = false;

                suciedadCabeza1.enabled = false;
                suciedadCabeza2.enabled = true;
                suciedadCabeza3.enabled = false;
                suciedadCabeza4.enabled = false;
                suciedadCabeza5.enabled = false;

                break;

            case 3:

                suciedad1.enabled = false;
                suciedad2.enabled = false;
                suciedad3.enabled = true;
                suciedad4.enabled = false;
                suciedad5.enabled = false;

                suciedadCabeza1.enabled = false;
                suciedadCabeza2.enabled = false;
                suciedadCabeza3.enabled = true;
                suciedadCabeza4.enabled = false;
                suciedadCabeza5.enabled = false;

                break;

            case 4:

                suciedad1.enabled = false;
                suciedad2.enabled = false;
                suciedad3.enabled = false;
                suciedad4.enabled = true;
                suciedad5.enabled = false;

                suciedadCabeza1.enabled = false;
                suciedadCabeza2.enabled = false;
                suciedadCabeza3.enabled = false;
                suciedadCabeza4.enabled = true;
                suciedadCabeza5.enabled = false;

                break;
            case 5:

                suciedad1.enabled = false;
                suciedad2.enabled = false;
                suciedad3.enabled = false;
                suciedad4.enabled = false;
                suciedad5.enabled = true;

                suciedadCabeza1.enabled = false;
                suciedadCabeza2.enabled = false;
                suciedadCabeza3.enabled = false;
                suciedadCabeza4.enabled = false;
                suciedadCabeza5.enabled = true;

                break;
        }
    }

    private bool isCoroutineExecuting = false;

    /// <summary>
    /// Waits time seconds, then raises state by one unless the sponge is pressed. For example,
    /// state 5 becomes 6 and is reset to 5. The guard is cleared either way, so the next Update
    /// starts a new wait.
    /// </summary>
    IEnumerator changeState(float time)
    {
        if (isCoroutineExecuting)
            yield break;
         
        isCoroutineExecuting = true;
         
        yield return new WaitForSeconds(time);
        if (Sponge.spongePressed == false) {
            state += 1;
            if(state > 5) {

                state = 5;
            }
            Debug.Log("He entrado aqui");
        }

        isCoroutineExecuting = false;

        Debug.Log("Nuevo estado: " + state);
    }
}
