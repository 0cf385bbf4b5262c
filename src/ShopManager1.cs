/*
 * Same purchase as ShopManager, plus a furniture button that switches to muebleNuevo on a
 * successful buy. Awake restores that sprite when CurrentSprite is 1.
 */
using UnityEngine;
using UnityEngine.UI;

public class ShopManager1 : MonoBehaviour
{
    public Text money;
    public GameObject price;
    public Sprite muebleNuevo;
    public Button mueble;


    private int actualMoney;
    private int saveSprite;

    private void Awake()
    {
        if (PlayerPrefs.GetInt("CurrentSprite") == 1)
        {
            mueble.GetComponent<Image>().sprite = muebleNuevo;
        }
        Debug.Log("He entrado");
    }

    public void wasteMoney()
    {
        actualMoney = int.Parse(money.text);
        actualMoney = actualMoney - price.GetComponent<PriceShop>().id; //Restar dinero de la tienda.

        if (price.GetComponent<PriceShop>().id <= Money.timePassed)
        {
            Money.timePassed = actualMoney;
            mueble.GetComponent<Image>().sprite = muebleNuevo;
            saveSprite = 1;
        }
        // Written on every call: 1 once a buy in this instance has succeeded, otherwise 0, which
        // Awake reads as the old sprite.
        PlayerPrefs.SetInt("CurrentSprite", saveSprite);
    }
}
