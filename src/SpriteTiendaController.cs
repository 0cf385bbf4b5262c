/*
 * Toggles shop items between two sprites, with one persisted counter per item under the Banyo
 * keys. Each change method advances its counter: from 0 it becomes 1, and elemento shows sprite1
 * while objetoActual shows sprite2; from 1 it wraps to 0 and the sprites swap back. The value is
 * saved at once. SpriteTiendaControllerBanyo reads and writes the same eight keys, so the two
 * share one saved state.
 */
using UnityEngine;
using UnityEngine.UI;

public class SpriteTiendaController : MonoBehaviour
{
    public Sprite sprite1;
    public Sprite sprite2;

    public GameObject elemento;
    public GameObject objetoActual;

    /// <summary>
    /// Each counter is 0 or 1 after a change method has run on it.
    /// </summary>
    private int countArmario;
    private int countEspejo;
    private int countVater;
    private int countMesilla;
    private int countPared;
    private int countSuelo;
    private int countVentana;
    private int countBanyera;

    private void Awake()
    {
        // GetInt returns 0 for a missing key, so on a fresh install every item starts in the 0
        // state.
        countArmario = PlayerPrefs.GetInt("CurrentArmarioBanyo");
        countEspejo = PlayerPrefs.GetInt("CurrentEspejoBanyo");
        countVater = PlayerPrefs.GetInt("CurrentVaterBanyo");
        countMesilla = PlayerPrefs.GetInt("CurrentMesillaBanyo");
        countPared = PlayerPrefs.GetInt("CurrentParedBanyo");
        countSuelo = PlayerPrefs.GetInt("CurrentSueloBanyo");
        countVentana = PlayerPrefs.GetInt("CurrentVentanaBanyo");
        countBanyera = PlayerPrefs.GetInt("CurrentBanyeraBanyo");
    }
    void Update()
    {

        // All eight counters are read back every frame, as Awake reads them, so a value saved
        // meanwhile by another instance, or by SpriteTiendaControllerBanyo, is kept and decides
        // this one's next toggle.
        Awake();
    }

    /////////////
    /// ARMARIO 1
    /////////////

    public void changeArmario()
    {
        countArmario++;
        // Trace: saved 0 becomes 1, so elemento gets sprite1 and objetoActual sprite2, and 1 is
        // saved; the next call makes 2, which is not 1, so the sprites swap back and 0 is saved. A
        // stored 5 becomes 6 and also resets.
        if (countArmario == 1)
        {
            elemento.GetComponent<Image>().sprite = sprite1;
            objetoActual.GetComponent<Image>().sprite = sprite2;
        }
        else
        {
            elemento.GetComponent<Image>().sprite = sprite2;
            objetoActual.GetComponent<Image>().sprite = sprite1;
            // The reset keeps the counter in 0..1, so the next call again takes the == 1 branch.
            countArmario = 0;
        }
        // Saved immediately; Update only reads the keys.
        PlayerPrefs.SetInt("CurrentArmarioBanyo", countArmario);
    }

    /////////////
    /// ESPEJO
    /////////////

    public void changeEspejo()
    {
        // Same toggle as changeArmario, kept under CurrentEspejoBanyo and drawn on the same
        // elemento and objetoActual pair.
        countEspejo++;
        if (countEspejo == 1)
        {
            elemento.GetComponent<Image>().sprite = sprite1;
            objetoActual.GetComponent<Image>().sprite = sprite2;
        }
        else
        {
            elemento.GetComponent<Image>().sprite = sprite2;
            objetoActual.GetComponent<Image>().sprite = sprite1;
            countEspejo = 0;
        }
        PlayerPrefs.SetInt("CurrentEspejoBanyo", countEspejo);
    }

    /////////////
    /// VATER
    /////////////

    public void changeVater()
    {
        // Same two-state toggle, under CurrentVaterBanyo.
        countVater++;
        if (countVater == 1)
        {
            elemento.GetComponent<Image>().sprite = sprite1;
            objetoActual.GetComponent<Image>().sprite = sprite2;
        }
        else
        {
            elemento.GetComponent<Image>().sprite = sprite2;
            objetoActual.GetComponent<Image>().sprite = sprite1;
            countVater = 0;
        }
        PlayerPrefs.SetInt("CurrentVaterBanyo", countVater);
    }

    /////////////
    /// MESILLA
    /////////////

    public void changeMesilla()
    {
        // Same two-state toggle, under CurrentMesillaBanyo.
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
        PlayerPrefs.SetInt("CurrentMesillaBanyo", countMesilla);
    }

    /////////////
    /// PARED
    /////////////

    public void changePared()
    {
        // Same two-state toggle, under CurrentParedBanyo.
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
        PlayerPrefs.SetInt("CurrentParedBanyo", countPared);
    }

    /////////////
    /// SUELO
    /////////////

    public void changeSuelo()
    {
        // Same two-state toggle, under CurrentSueloBanyo.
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
        PlayerPrefs.SetInt("CurrentSueloBanyo", countSuelo);
    }

    /////////////
    /// VENTANA
    /////////////

    public void changeVentana()
    {
        // Same two-state toggle, under CurrentVentanaBanyo.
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
        PlayerPrefs.SetInt("CurrentVentanaBanyo", countVentana);
    }

    /////////////
    /// BANYERA
    /////////////

    public void changeBanyera()
    {
        // Same two-state toggle, under CurrentBanyeraBanyo.
        countBanyera++;
        if (countBanyera == 1)
        {
            elemento.GetComponent<Image>().sprite = sprite1;
            objetoActual.GetComponent<Image>().sprite = sprite2;
        }
        else
        {
            elemento.GetComponent<Image>().sprite = sprite2;
            objetoActual.GetComponent<Image>().sprite = sprite1;
            countBanyera = 0;
        }
        PlayerPrefs.SetInt("CurrentBanyeraBanyo", countBanyera);
    }
}
