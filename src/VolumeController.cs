/*
 * Each changeImage call flips pressed, then either shows vol_off and mutes the button's
 * AudioSource or shows vol_on and unmutes it. The state is not persisted.
 */
using UnityEngine;
using UnityEngine.UI;

public class VolumeController : MonoBehaviour
{
	public Button button;
	public Sprite vol_off;
	public Sprite vol_on;
	
	private bool pressed = false;
	
	public void changeImage(){
		
		pressed = !pressed;
		
		if(pressed){
			button.GetComponent<Image>().sprite = vol_off;//segun pulse la imagen
			button.GetComponent<AudioSource>().mute = true;//se apaga la música
		}else{
			button.GetComponent<Image>().sprite = vol_on;
			button.GetComponent<AudioSource>().mute = false;
		}
		
	}
}
