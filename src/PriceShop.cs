using UnityEngine;

/// <summary>
/// Holds only an id set in the editor and has no behaviour of its own.
/// </summary>
public class PriceShop : MonoBehaviour {

	//Valor usado para otorgar la puntuación correspondiente al comprar alguna receta en la tienda
	public int id;
}
