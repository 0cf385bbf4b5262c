/*
 * Buys an item: parses the shown money text, subtracts the id of the PriceShop on price, and
 * stores the result in Money.timePassed only when that price is at most Money.timePassed.
 */
using UnityEngine;
using UnityEngine.UI;

public class ShopManager : MonoBehaviour
{
    public Text money;
    public GameObject price;
    public Sprite muebleNuevo;
    public Button mueble;

    private int actualMoney;

    private void Awake()
    {
    }

    private void Start()
    {
    }

    void Update ()
    {
    }

    public void wasteMoney()
    {
        // int.Parse throws FormatException if the text is not a whole number.
        actualMoney = int.Parse(money.text);
        actualMoney = actualMoney - price.GetComponent<PriceShop>().id; //Restar dinero de la tienda.

        if (price.GetComponent<PriceShop>().id <= Money.timePassed)
        {
            Money.timePassed = actualMoney;
        }
    }
}
