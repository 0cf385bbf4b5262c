/*
 * Shows animacion1 for two seconds after each changeAnimation call and then switches back to
 * animacion2. The third call loads the Bedroom scene and resets the count.
 */
using UnityEngine;
using System.Collections;

public class CatsSleeping : MonoBehaviour {

    public GameObject animacion1, animacion2;

    private bool enabled;
    private int despertar;

    public void changeAnimation() {
    
        enabled = true;
        despertar +=1;
        animacion1.SetActive(true);
        animacion2.SetActive(false);
        // Stopping the earlier timers restarts the two-second wait on every call.
        StopAllCoroutines();
        StartCoroutine(tiempo());

        if (despertar == 3) {

            despertar = 0;
            Application.LoadLevel("Bedroom");
        }
    }

    IEnumerator tiempo(){
    
        yield return new WaitForSeconds(2);

         animacion1.SetActive(false);
         animacion2.SetActive(true);
        enabled = false;
    }
}
