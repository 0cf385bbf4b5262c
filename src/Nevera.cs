using UnityEngine;
using UnityEngine.UI;

public class Nevera : MonoBehaviour 
{
	public GameObject nevera;
	public GameObject nevera2;

	public ScrollRect scroll;

	public Sprite mySpriteAbierta;
	public Sprite mySpriteCerrada;

	/// <summary>
	/// Moves the content 120 to the right. The bound is checked before the move, so x can stop up
	/// to 120 past 500, e.g. 490 becomes 610.
	/// </summary>
	public void moveIzq()
	{
		//Se ha marcado un tamaño límite para que sólo se pueda ver un total de 8 recetas a la vez,
		//aunque existan más guardadas
		if (scroll.transform.position.x < 500) {
			//El scroll es un contenedor con todas las recetas guardadas, el cual desplazamos a izquierda y derecha
			//para poder verlas
			scroll.transform.position = new Vector2 (scroll.transform.position.x + 120, scroll.transform.position.y);
		}

		Comida.pulsado = true; //Esto es una marcador para saber si la receta de comida se puede modificar
	}

	public void moveDer()
	{
		// Same step of 120 in the other direction, e.g. -40 becomes -160.
		if (scroll.transform.position.x > -50)
		{
			scroll.transform.position = new Vector2(scroll.transform.position.x - 120, scroll.transform.position.y);
		}

		Comida.pulsado = true; //Esto es una marcador para saber si la receta de comida se puede modificar
	}

	/// <summary>
	/// nevera is the panel shown or hidden; nevera2 only swaps between the open and closed sprites.
	/// </summary>
	public void showNevera()
	{
		nevera.SetActive (true);
		nevera2.GetComponent<Image>().sprite = mySpriteAbierta;
		Comida.pulsado = false; //Esto es una marcador para saber si la receta de comida se puede modificar
	}

	public void closeNevera()
	{
		nevera.SetActive (false);
		nevera2.GetComponent<Image>().sprite = mySpriteCerrada;
		Comida.pulsado = true; //Esto es una marcador para saber si la receta de comida se puede modificar
	}
}
