/*
 * Flips the assigned image between shown and hidden on each changeProgram call.
 */
using UnityEngine;
using UnityEngine.UI;

public class ChangeProgram : MonoBehaviour{
    
	public Image image;
   
    public void changeProgram() {
    
        image.enabled = !image.enabled;
    }
}
