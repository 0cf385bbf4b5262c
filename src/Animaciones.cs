using UnityEngine; // Import the Unity engine namespace for working with Unity objects and components

using System.Collections; // Import the System.Collections namespace for using collections

/// <summary>
/// Picks which face parts show each frame from the Comida flags and the three level timers. The
/// blocks run in order and later ones overwrite earlier ones, so moving a block changes which face
/// wins.
/// </summary>
public class Animaciones : MonoBehaviour // Define a public class named "Animaciones" and inherit from MonoBehaviour
{
    public GameObject boca; // Declare a public GameObject called "boca"
    public GameObject bocaAbierta; // Declare a public GameObject called "bocaAbierta"
    public GameObject bocaMasticando; // Declare a public GameObject called "bocaMasticando"
    public GameObject bocaTriste; // Declare a public GameObject called "bocaTriste"
    public GameObject bocaSueño; // Declare a public GameObject called "bocaSueño"

    public GameObject ojos; // Declare a public GameObject called "ojos"
    public GameObject ojosOff; // Declare a public GameObject called "ojosOff"
    public GameObject ojosSueño; // Declare a public GameObject called "ojosSueño"
    public GameObject ojosFeliz; // Declare a public GameObject called "ojosFeliz"

    void Start() // Called by Unity before the first frame
    {
    }

    // Update is called once per frame
    void Update() // Called by Unity once per frame
    {
        // Comida.gato is reset to false below, so each feeding event runs this block once and
        // starts one tiempo coroutine.
        if (Comida.gato) // Check if the "Comida.gato" flag is set
        {
            boca.SetActive(false); // Deactivate the "boca" GameObject
            bocaAbierta.SetActive(false); // Deactivate the "bocaAbierta" GameObject
            bocaMasticando.SetActive(true); // Activate the "bocaMasticando" GameObject
            bocaTriste.SetActive(false); // Deactivate the "bocaTriste" GameObject
            bocaSueño.SetActive(false); // Deactivate the "bocaSueño" GameObject
            // The chewing mouth stays up for the 2 seconds tiempo waits.
            StartCoroutine(tiempo()); // Start the coroutine for making time pass

            ojos.SetActive(false); // Deactivate the "ojos" GameObject
            ojosFeliz.SetActive(true); // Activate the "ojosFeliz" GameObject
            Comida.gato = false; // Set the "Comida.gato" variable to false
        }

        if (Comida.botonComida) // Check if the "Comida.botonComida" flag is set
        {
            boca.SetActive(false); // Deactivate the "boca" GameObject
            bocaAbierta.SetActive(true); // Activate the "bocaAbierta" GameObject
            bocaMasticando.SetActive(false); // Deactivate the "bocaMasticando" GameObject
            bocaTriste.SetActive(false); // Deactivate the "bocaTriste" GameObject
            bocaSueño.SetActive(false); // Deactivate the "bocaSueño" GameObject
        }

        if (!Comida.botonComida) // Check if the "Comida.botonComida" flag is not set
        {
            // While chewing, the chewing mouth stays the only mouth shown. Otherwise the neutral
            // mouth returns once the food button is released.
            if (bocaMasticando.gameObject.activeSelf) // Check if the "bocaMasticando" GameObject is active
            {
                boca.SetActive(false); // Deactivate the "boca" GameObject
                bocaSueño.SetActive(false); // Deactivate the "bocaSueño" GameObject
                bocaTriste.SetActive(false); // Deactivate the "bocaTriste" GameObject
                bocaAbierta.SetActive(false); // Deactivate the "bocaAbierta" GameObject
            }
            else
            {
                bocaAbierta.SetActive(false); // Deactivate the "bocaAbierta" GameObject
                boca.SetActive(true); // Activate the "boca" GameObject
            }
        }

        // A sleep timer under 300 shows the sleepy face. A timer from 300 to 400 triggers neither
        // this block nor the happy one below.
        if (LevelSleep.timePassed < 300f) // Check if the variable "timePassed" in the LevelSleep script is less than 300
        {
            bocaTriste.SetActive(false); // Deactivate the "bocaTriste" GameObject
            ojosSueño.SetActive(true); // Activate the "ojosSueño" GameObject
            ojos.SetActive(false); // Deactivate the "ojos" GameObject
            ojosOff.SetActive(false); // Deactivate the "ojosOff" GameObject
            ojosFeliz.SetActive(false); // Deactivate the "ojosFeliz" GameObject
            boca.SetActive(false); // Deactivate the "boca" GameObject
            bocaSueño.SetActive(true); // Activate the "bocaSueño" GameObject

            // Chewing outranks sleep: all other mouths and eyes are hidden so the chewing mouth
            // shows.
            if (bocaMasticando.gameObject.activeSelf) // Check if the "bocaMasticando" GameObject is active
            {
                bocaSueño.SetActive(false); // Deactivate the "bocaSueño" GameObject
                bocaTriste.SetActive(false); // Deactivate the "bocaTriste" GameObject
                ojos.SetActive(false); // Deactivate the "ojos" GameObject
                ojosOff.SetActive(false); // Deactivate the "ojosOff" GameObject
                ojosFeliz.SetActive(false); // Deactivate the "ojosFeliz" GameObject
                boca.SetActive(false); // Deactivate the "boca" GameObject
            }
            // An open mouth outranks the sleepy mouth.
            if (bocaAbierta.gameObject.activeSelf) // Check if the "bocaAbierta" GameObject is active
            {
                boca.SetActive(false); // Deactivate the "boca" GameObject
                bocaSueño.SetActive(false); // Deactivate the "bocaSueño" GameObject
                bocaTriste.SetActive(false); // Deactivate the "bocaTriste" GameObject
            }
        }

        // The happy face needs all three timers above 400 and no food event. For example, sleep
        // 450, clean 410 and hunger 399 keeps it off.
        if (LevelSleep.timePassed > 400f && LevelClean.timePassed > 400f && LevelHungry.timePassed > 400f && !Comida.gato && !Comida.botonComida) // Check if "timePassed" in LevelSleep, LevelClean and LevelHungry is greater than 400, Comida.gato is false, and Comida.botonComida is false
        {
            bocaTriste.SetActive(false); // Deactivate the "bocaTriste" GameObject
            ojosSueño.SetActive(false); // Deactivate the "ojosSueño" GameObject
            ojos.SetActive(false); // Deactivate the "ojos" GameObject
            ojosOff.SetActive(false); // Deactivate the "ojosOff" GameObject
            ojosFeliz.SetActive(true); // Activate the "ojosFeliz" GameObject
            bocaSueño.SetActive(false); // Deactivate the "bocaSueño" GameObject
            boca.SetActive(true); // Activate the "boca" GameObject

            // While chewing, the normal eyes replace the happy ones.
            if (bocaMasticando.gameObject.activeSelf) // Check if the "bocaMasticando" GameObject is active
            {
                bocaSueño.SetActive(false); // Deactivate the "bocaSueño" GameObject
                bocaTriste.SetActive(false); // Deactivate the "bocaTriste" GameObject
                ojos.SetActive(true); // Activate the "ojos" GameObject
                ojosOff.SetActive(false); // Deactivate the "ojosOff" GameObject
                ojosFeliz.SetActive(false); // Deactivate the "ojosFeliz" GameObject
                boca.SetActive(false); // Deactivate the "boca" GameObject
            }
        }

        // This block runs last, so a hunger timer under 200 replaces the sleepy or happy face
        // with the sad one.
        if (LevelHungry.timePassed < 200f && !Comida.gato && !Comida.botonComida) // Check if the variable "timePassed" in the LevelHungry script is less than 200, Comida.gato is false, and Comida.botonComida is false
        {
            bocaTriste.SetActive(true); // Activate the "bocaTriste" GameObject
            boca.SetActive(false); // Deactivate the "boca" GameObject
            ojos.SetActive(true); // Activate the "ojos" GameObject
            ojosFeliz.SetActive(false); // Deactivate the "ojosFeliz" GameObject
            ojosSueño.SetActive(false); // Deactivate the "ojosSueño" GameObject
            bocaSueño.SetActive(false); // Deactivate the "bocaSueño" GameObject

            if (bocaMasticando.gameObject.activeSelf) // Check if the "bocaMasticando" GameObject is active
            {
                bocaTriste.SetActive(false); // Deactivate the "bocaTriste" GameObject
                boca.SetActive(false); // Deactivate the "boca" GameObject
                ojos.SetActive(true); // Activate the "ojos" GameObject
                ojosFeliz.SetActive(false); // Deactivate the "ojosFeliz" GameObject
                bocaSueño.SetActive(false); // Deactivate the "bocaSueño" GameObject
            }

            // An open mouth still outranks the sad mouth.
            if (bocaAbierta.gameObject.activeSelf) // Check if the "bocaAbierta" GameObject is active
            {
                boca.SetActive(false); // Deactivate the "boca" GameObject
                bocaSueño.SetActive(false); // Deactivate the "bocaSueño" GameObject
                bocaTriste.SetActive(false); // Deactivate the "bocaTriste" GameObject
            }
        }
    }

    /// <summary>
    /// Ends the chewing face 2 seconds after a feeding event and restores the neutral mouth.
    /// </summary>
    IEnumerator tiempo() // Create a coroutine for making time pass
    {
        // WaitForSeconds uses scaled time, so a timeScale of 0 holds the chewing mouth.
        yield return new WaitForSeconds(2); // Wait for 2 seconds
        bocaMasticando.SetActive(false); // Deactivate the "bocaMasticando" GameObject
        boca.SetActive(true); // Activate the "boca" GameObject
    }
}
