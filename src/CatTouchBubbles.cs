/*
 * Runs the bath. While the pointer is over a collider and Sponge.spongePressed is set, it shows
 * the bubbles and starts a one-second changeState step that lowers CatTouch.state and advances
 * LevelClean.timePassed up to 1000. Each frame its own static state is then taken from timePassed
 * bands.
 */
using UnityEngine;
using System.Collections;

public class CatTouchBubbles : MonoBehaviour {

    public static int id = 1;
    public static int state = 1; 
    public static bool catTouched;

    public GameObject bubbles;

    public void Update () {

        Ray ray = Camera.main.ScreenPointToRay(Input.mousePosition);

        if (Physics.Raycast(ray, 500)) {
            

            id = 1;
            Comida.pulsado = true;
            catTouched = true;

            if (Sponge.spongePressed == true) {

                bubbles.SetActive(true);
                StartCoroutine(changeState(1));
            }

            if (Input.GetMouseButtonUp(0)) {
                bubbles.SetActive(false);
            }

        }else{

            catTouched = false;
            bubbles.SetActive(false);
        }

        // timePassed above 0 up to 150 gives state 5, above 150 up to 300 gives 4, and so on down
        // to above 750 up to 1000, which gives 1. At 0 or below, or above 1000, state keeps its
        // last value.
        if (LevelClean.timePassed > 0 && LevelClean.timePassed <= 150) {

            state = 5;

        }

        if (LevelClean.timePassed > 150 && LevelClean.timePassed <= 300) {

            state = 4;

        }

        if (LevelClean.timePassed > 300 && LevelClean.timePassed <= 500) {

            state = 3;

        }

        if (LevelClean.timePassed > 500 && LevelClean.timePassed <= 750) {

            state = 2;

        }

        if (LevelClean.timePassed > 750 && LevelClean.timePassed <= 1000) {

            state = 1;

        }
    }

    private bool isCoroutineExecuting = false;

    /// <summary>
    /// Example: timePassed 950 with CatTouch.state 3 adds 5 to Money.LevelAmount, raises timePassed
    /// to 1050 (clamped to 1000) and leaves CatTouch.state at 2. With CatTouch.state 1, timePassed
    /// alone grows, by 50, while it is below 1000.
    /// </summary>
    IEnumerator changeState(float time)
    {
        if (isCoroutineExecuting)
            yield break;
         
        isCoroutineExecuting = true;
         
        yield return new WaitForSeconds(time);

        if (CatTouch.state == 1 && LevelClean.timePassed < 1000) {

            LevelClean.timePassed += 50;
        }

        if (CatTouch.state != 1) {

            if (LevelClean.timePassed <= 1000) {

                Money.LevelAmount += 5;
            }

            LevelClean.timePassed += 100;
            CatTouch.state -= 1;

            if (CatTouch.state < 1) {

                state = 1;
            }
        }

        if (LevelClean.timePassed > 1000) {

            LevelClean.timePassed = 1000;
        }

        isCoroutineExecuting = false;

        Debug.Log("Nuevo estado baño: " + CatTouch.state);
    }
}
