/*
 * Two-sprite toggles for seven bedroom items, saved under keys ending in Beedroom, apart from the
 * Banyo keys. Awake loads the counters once. Each change method moves its counter from 0 to 1,
 * giving elemento sprite1 and objetoActual sprite2, or from 1 back to 0, swapping them. The value
 * is saved immediately. All seven methods draw on the one elemento and objetoActual pair of the
 * instance.
 */
using UnityEngine;
using UnityEngine.UI;

public class SpriteTiendaControllerBeedroom : MonoBehaviour
{
    public Sprite sprite1;
    public Sprite sprite2;

    public GameObject elemento;
    public GameObject objetoActual;

    /// <summary>
    /// Each counter is 0 or 1 once its change method has run; cached here and read from PlayerPrefs
    /// only in Awake.
    /// </summary>
    private int countArmario;
    private int countMarco;
    private int countCama;
    private int countMesilla;
    private int countSuelo;
    private int countVentana;
    private int countPared;

    private void Awake()
    {
        // A missing key gives 0, so every bedroom item starts in the 0 state on a fresh install.
        countArmario = PlayerPrefs.GetInt("CurrentArmarioBeedroom");
        countMarco = PlayerPrefs.GetInt("CurrentMarcoBeedroom");
        countCama = PlayerPrefs.GetInt("CurrentCamaBeedroom");
        countMesilla = PlayerPrefs.GetInt("CurrentMesillaBeedroom");
        countSuelo = PlayerPrefs.GetInt("CurrentSueloBeedroom");
        countVentana = PlayerPrefs.GetInt("CurrentVentanaBeedroom");
        countPared = PlayerPrefs.GetInt("CurrentParedBeedroom");
    }

    /////////////
    /// ARMARIO
    /////////////

    public void changeArmario()
    {
        countArmario++;
        // Trace: 0 becomes 1, so sprite1 goes on elemento and 1 is saved; the next call makes 2,
        // the else branch swaps the sprites and saves 0. Any stored value other than 0 ends up
        // here too.
        if (countArmario == 1)
        {
            elemento.GetComponent<Image>().sprite = sprite1;
            objetoActual.GetComponent<Image>().sprite = sprite2;
        }
        else
        {
            elemento.GetComponent<Image>().sprite = sprite2;
            objetoActual.GetComponent<Image>().sprite = sprite1;
            // Resetting to 0 keeps the cycle at two states.
            countArmario = 0;
        }
        PlayerPrefs.SetInt("CurrentArmarioBeedroom", countArmario);
    }

    /////////////
    /// MARCO
    /////////////

    public void changeMarco()
    {
        // Same toggle as changeArmario, under CurrentMarcoBeedroom.
        countMarco++;
        if (countMarco == 1)
        {
            elemento.GetComponent<Image>().sprite = sprite1;
            objetoActual.GetComponent<Image>().sprite = sprite2;
        }
        else
        {
            elemento.GetComponent<Image>().sprite = sprite2;
            objetoActual.GetComponent<Image>().sprite = sprite1;
            countMarco = 0;
        }
        PlayerPrefs.SetInt("CurrentMarcoBeedroom", countMarco);
    }

    /////////////
    /// CAMA
    /////////////

    public void changeCama()
    {
        // Same two-state toggle, under CurrentCamaBeedroom.
        countCama++;
        if (countCama == 1)
        {
            elemento.GetComponent<Image>().sprite = sprite1;
            objetoActual.GetComponent<Image>().sprite = sprite2;
        }
        else
        {
            elemento.GetComponent<Image>().sprite = sprite2;
            objetoActual.GetComponent<Image>().sprite = sprite1;
            countCama = 0;
        }
        PlayerPrefs.SetInt("CurrentCamaBeedroom", countCama);
    }

    /////////////
    /// MESILLA
    /////////////

    public void changeMesilla()
    {
        // Same two-state toggle, under CurrentMesillaBeedroom, a different key from the bathroom's
        // CurrentMesillaBanyo.
        countMesilla++;
        if (countMesilla == 1)
        {
            elemento.GetComponent<Image>().sprite = sprite1;
            objetoActual.GetComponent<Image>().sprite = sprite2;
        }
        else
        {
            elemento.GetComponent<Image>().sprite = sprite2;
            objetoActual.GetComponent<Image>().sprite = sprite1;
            countMesilla = 0;
        }
        PlayerPrefs.SetInt("CurrentMesillaBeedroom", countMesilla);
    }

    /////////////
    /// SUELO
    /////////////

    public void changeSuelo()
    {
        // Same two-state toggle, under CurrentSueloBeedroom.
        countSuelo++;
        if (countSuelo == 1)
        {
            elemento.GetComponent<Image>().sprite = sprite1;
            objetoActual.GetComponent<Image>().sprite = sprite2;
        }
        else
        {
            elemento.GetComponent<Image>().sprite = sprite2;
            objetoActual.GetComponent<Image>().sprite = sprite1;
            countSuelo = 0;
        }
        PlayerPrefs.SetInt("CurrentSueloBeedroom", countSuelo);
    }

    /////////////
    /// VENTANA
    /////////////

    public void changeVentana()
    {
        // Same two-state toggle, under CurrentVentanaBeedroom.
        countVentana++;
        if (countVentana == 1)
        {
            elemento.GetComponent<Image>().sprite = sprite1;
            objetoActual.GetComponent<Image>().sprite = sprite2;
        }
        else
        {
            elemento.GetComponent<Image>().sprite = sprite2;
            objetoActual.GetComponent<Image>().sprite = sprite1;
            countVentana = 0;
        }
        PlayerPrefs.SetInt("CurrentVentanaBeedroom", countVentana);
    }

    /////////////
    /// PARED
    /////////////

    public void changePared()
    {
        // Same two-state toggle, under CurrentParedBeedroom.
        countPared++;
        if (countPared == 1)
        {
            elemento.GetComponent<Image>().sprite = sprite1;
            objetoActual.GetComponent<Image>().sprite = sprite2;
        }
        else
        {
            elemento.GetComponent<Image>().sprite = sprite2;
            objetoActual.GetComponent<Image>().sprite = sprite1;
            countPared = 0;
        }
        PlayerPrefs.SetInt("CurrentParedBeedroom", countPared);
    }
}
