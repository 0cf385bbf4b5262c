/*
 * Buttons nudge the ScrollRect's world position 50 units, moveIzq rightward and moveDer leftward,
 * and each press sets the shared Comida.pulsado flag.
 */
using UnityEngine;
using UnityEngine.UI;

public class ScrollTienda : MonoBehaviour
{
    public ScrollRect scroll;

    public void moveIzq()
    {
        scroll.transform.position = new Vector2(scroll.transform.position.x + 50, scroll.transform.position.y);
        Comida.pulsado = true;
    }

    public void moveDer()
    {
        scroll.transform.position = new Vector2(scroll.transform.position.x - 50, scroll.transform.position.y);
        Comida.pulsado = true;
    }
}
