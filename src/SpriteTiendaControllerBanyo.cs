/*
 * Same two-sprite toggles over the same eight Banyo keys as SpriteTiendaController, but the
 * counters are loaded only once, in Awake. Each change method increments its counter. A result of
 * 1 puts sprite1 on elemento and sprite2 on objetoActual; anything else swaps them and resets the
 * counter to 0. The value is then saved at once. A key saved meanwhile by another component is not
 * seen here until this one is recreated.
 */
using UnityEngine;
using UnityEngine.UI;

public class SpriteTiendaControllerBanyo : MonoBehaviour
{
    public Sprite sprite1;
    public Sprite sprite2;

    public GameObject elemento;
    public GameObject objetoActual;

    /// <summary>
    /// One counter per item, 0 or 1 after its change method runs; held here and not re-read after
    /// Awake.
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
        // A missing key reads as 0, so each item's first change shows sprite1 on elemento.
        countArmario = PlayerPrefs.GetInt("CurrentArmarioBanyo");
        countEspejo = PlayerPrefs.GetInt("CurrentEspejoBanyo");
        countVater = PlayerPrefs.GetInt("CurrentVaterBanyo");
        countMesilla = PlayerPrefs.GetInt("CurrentMesillaBanyo");
        countPared = PlayerPrefs.GetInt("CurrentParedBanyo");
        countSuelo = PlayerPrefs.GetInt("CurrentSueloBanyo");
        countVentana = PlayerPrefs.GetInt("CurrentVentanaBanyo");
        countBanyera = PlayerPrefs.GetInt("CurrentBanyeraBanyo");
    }
    /////////////
    /// ARMARIO 1
    /////////////

    public void changeArmario()
    {
        countArmario++;
        // Example: a fresh 0 becomes 1, so elemento gets sprite1; the second call makes 2, the
        // sprites swap back and 0 is saved. A stored 7 becomes 8 and also takes the else branch.
        if (countArmario == 1)
        {
            elemento.GetComponent<Image>().sprite = sprite1;
            objetoActual.GetComponent<Image>().sprite = sprite2;
        }
        else
        {
            elemento.GetComponent<Image>().sprite = sprite2;
            objetoActual.GetComponent<Image>().sprite = sprite1;
            countArmario = 0;
        }
        // Saved on every call, so a SpriteTiendaController re-reading this key each frame picks up
        // the new value.
        PlayerPrefs.SetInt("CurrentArmarioBanyo", countArmario);
    }

    /////////////
    /// ESPEJO
    /////////////

    public void changeEspejo()
    {
        // Same toggle as changeArmario, on CurrentEspejoBanyo, drawn on the same image pair.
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
