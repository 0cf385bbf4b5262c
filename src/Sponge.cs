using UnityEngine;
using System.Collections;
using UnityEngine.UI;

public class Sponge : MonoBehaviour
{
    public static bool spongePressed;
    public GameObject sponge;

    public static bool enabled = true;


    /// <summary>
    /// Applies the current flag and then flips it, so calls alternate between shown and hidden,
    /// starting with shown. The flag is static, so all instances share it.
    /// </summary>
    public void EnableDisableSponge()
    {
        sponge.SetActive(enabled);
        enabled = !enabled;
    }

    public void enableCleaning()
    {
        spongePressed = true;
    }

    IEnumerator loadExp()
    {
        yield return new WaitForSeconds(5);
    }

    void Update()
    {
        if (spongePressed == true)
        {

            CanvasScaler canvasScaler;
            canvasScaler = GetComponentInParent<CanvasScaler>();

            // Follows the pointer in screen pixels, shifted 50 canvas reference units to the right.
            // For example, a 960 px wide screen with a 1920 reference turns mouse x 480 into 505.
            sponge.transform.position = new Vector2(Input.mousePosition.x + 50 * Screen.width / canvasScaler.referenceResolution.x,
                    Input.mousePosition.y);
            if (Input.GetMouseButtonUp(0))
            {
                spongePressed = false;
                // Releasing the button ends the drag and puts the sponge back at its fixed resting
                // local position.
                sponge.transform.localPosition = new Vector3(-136.0f, -128.98f, -83.0f);
            }
        }
    }
}
