/*
 * Spawns a second copy of the poop and pee objects and of their coin markers, then brings cleaned
 * items back on a repeating timer and rewards each cleaning. Start clones the four objects,
 * parents the clones to this object, names them and places them according to the loaded scene.
 * Update launches changeState every frame, and its flag lets only one refill cycle run at a time.
 * clean hides the given item, adds 25 to Money and briefly shows the coin whose name pairs with
 * that item; the clone names set in Start are what that lookup matches on.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class CacayPipi : MonoBehaviour
{
    public GameObject caca;
    public GameObject pipi;
    public GameObject monedacaca;
    public GameObject monedapipi;
    private GameObject cacaClone;
    private GameObject pipiClone;
    private GameObject monedacacaclone;
    private GameObject monedapipiclone;
    /// <summary>
    /// Set while a changeState cycle is waiting; later starts see it and exit at once, so the
    /// per-frame StartCoroutine calls never stack up.
    /// </summary>
    private bool isCoroutineExecuting = false;
    
    void Start()
    {
        // cacaClone starts at a fixed point and pipiClone at the original pee's spot; both move
        // below if the scene name matches one of the three checked.
        cacaClone = (GameObject)Instantiate(caca, new Vector3(155, 0, -47), Quaternion.identity);
        cacaClone.name = "CacaClone";
        cacaClone.transform.SetParent(transform); 
        pipiClone = (GameObject)Instantiate(pipi, pipi.transform.position, Quaternion.identity);
        pipiClone.name = "PipiClone";
        pipiClone.transform.SetParent(transform); 
        monedacacaclone = (GameObject)Instantiate(monedacaca, new Vector3(155, 0, -47), Quaternion.identity);
        monedacacaclone.name = "MonedaCacaClone";
        monedacacaclone.transform.SetParent(transform); 
        monedapipiclone = (GameObject)Instantiate(monedapipi, pipi.transform.position, Quaternion.identity);
        monedapipiclone.name = "MonedaPipiClone";
        monedapipiclone.transform.SetParent(transform);
        // Offsets are taken from the originals' positions; for example, in Bathroom a pee at
        // (0,0,0) gets its clone at (-50,10,60). Each coin clone takes the same spot as its item
        // clone, so the coin shows where the item was. Any other scene keeps the positions given
        // at instantiation.
        if(Application.loadedLevelName == "Bathroom"){
            pipiClone.transform.position = new Vector3(pipi.transform.position.x - 50, pipi.transform.position.y + 10, pipi.transform.position.z + 60); 
            cacaClone.transform.position = new Vector3(caca.transform.position.x + 270, caca.transform.position.y + 10, caca.transform.position.z + 60);
            monedapipiclone.transform.position = new Vector3(pipi.transform.position.x - 50, pipi.transform.position.y + 10, pipi.transform.position.z + 60); 
            monedacacaclone.transform.position = new Vector3(caca.transform.position.x + 270, caca.transform.position.y + 10, caca.transform.position.z + 60);
            
        }
        else if(Application.loadedLevelName == "Bedroom"){
            pipiClone.transform.position = new Vector3(pipi.transform.position.x + 150, pipi.transform.position.y + 10, pipi.transform.position.z + 60); 
            cacaClone.transform.position = new Vector3(caca.transform.position.x + 270, caca.transform.position.y + 10, caca.transform.position.z + 60);
            monedapipiclone.transform.position = new Vector3(pipi.transform.position.x + 150, pipi.transform.position.y + 10, pipi.transform.position.z + 60); 
            monedacacaclone.transform.position = new Vector3(caca.transform.position.x + 270, caca.transform.position.y + 10, caca.transform.position.z + 60);
            
        }
        else if(Application.loadedLevelName == "Kitchen"){
            pipiClone.transform.position = new Vector3(pipi.transform.position.x - 100, pipi.transform.position.y - 10, pipi.transform.position.z + 60); 
            cacaClone.transform.position = new Vector3(caca.transform.position.x + 270, caca.transform.position.y + 10, caca.transform.position.z + 60);
            monedapipiclone.transform.position = new Vector3(pipi.transform.position.x - 100, pipi.transform.position.y - 10, pipi.transform.position.z + 60); 
            monedacacaclone.transform.position = new Vector3(caca.transform.position.x + 270, caca.transform.position.y + 10, caca.transform.position.z + 60);
            
        }
    }

    public static bool isClean = false;
    
    void Update()
    {
        // Runs every frame; the flag check inside changeState makes every start but the active one
        // end before its first wait.
        StartCoroutine(changeState(50));
        
    }

    /// <summary>
    /// Each call adds 25 to both Money counters, then starts the coin display for the same object.
    /// </summary>
    public void clean(GameObject game){
        game.SetActive(false);
        Money.LevelAmount += 25;
        Money.timePassed += 25;
	    StartCoroutine(dissapearCacaYPipi(game));
        
    }


    IEnumerator dissapearCacaYPipi (GameObject game){
        // Matches on the object's name, so an item named anything other than these four shows no
        // coin, though clean still hides it and pays out.
        if(game.name == "Caca")
            monedacaca.SetActive(true);
        if(game.name == "Pipi")
            monedapipi.SetActive(true);
        if(game.name == "CacaClone")
            monedacacaclone.SetActive(true);
        if(game.name == "PipiClone")
            monedapipiclone.SetActive(true);
        // The coin stays visible for one second before the same name checks hide it again.
        yield return new WaitForSeconds(1);
        if (game.name == "Caca"){
            monedacaca.SetActive(false);
        }
            
        if (game.name == "Pipi"){
            monedapipi.SetActive(false);
        }
            
        if(game.name == "CacaClone"){
            monedacacaclone.SetActive(false);
        }
        if(game.name == "PipiClone"){
            monedapipiclone.SetActive(false);
        }
        
    }

    IEnumerator changeState(float time)
    {
	    if (isCoroutineExecuting)
	    yield break;
		
        isCoroutineExecuting = true;
	    // With time 50 from Update, a cycle re-shows cacaClone at 50 s, caca at 100 s, pipiClone
	    // at 150 s and pipi at 200 s, whether or not they were cleaned.
	    yield return new WaitForSeconds (time);
        cacaClone.SetActive(true);
        yield return new WaitForSeconds (time);
        caca.SetActive(true);
        yield return new WaitForSeconds (time);
        pipiClone.SetActive(true);
        yield return new WaitForSeconds (time);
        pipi.SetActive(true);
		
        // Clearing the flag lets the next frame's Update start a fresh 200-second cycle.
        isCoroutineExecuting = false;
    }
}
