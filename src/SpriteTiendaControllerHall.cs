/*
 * Toggles one shared pair of sprites between two UI Images and keeps a separate two-state counter
 * for each of eight hall furniture pieces, each stored in PlayerPrefs under its own key. Awake
 * loads all eight counters. Each change method then advances only its own counter, picks which
 * Image gets which sprite from the new value, and writes that value back. Every method uses the
 * same sprite1, sprite2, elemento and objetoActual, so the method called decides only which
 * counter and key are used.
 */
using UnityEngine;

public class SpriteTiendaControllerHall : MonoBehaviour 
{
	//esto solo permite cambiar dos objetos
	public Sprite sprite1;
	public Sprite sprite2;
	
	public GameObject elemento;//el elemento que se cambia
	public GameObject objetoActual;//lo que indica el estado actual de ese elemento
	
	/// <summary>
	/// Each counter is 0 or 1 once its change method has run; a loaded value above 1 falls into the
	/// else branch, so 5 becomes 6 and then resets to 0.
	/// </summary>
	private int countMuebleTV;
	private int countMesilla;
	private int countLampara;
	private int countPared;
	private int countSofa;
	private int countSuelo;
	private int countVentana;
	private int countMarco;
	
		
		
	void Awake(){
		
		// GetInt returns 0 for a missing key, so on a first run every counter starts at 0. No
		// sprites are applied here, so the Images keep their scene sprites until a change method
		// runs.
		countLampara=PlayerPrefs.GetInt("CurrentLamparaHall");
		countMesilla=PlayerPrefs.GetInt("CurrentMesillaHall");
		countMuebleTV=PlayerPrefs.GetInt("CurrentMuebleTVHall");
		countPared=PlayerPrefs.GetInt("CurrentParedHall");
		countSofa=PlayerPrefs.GetInt("CurrentSofaHall");
		countSuelo=PlayerPrefs.GetInt("CurrentSueloHall");
		countVentana=PlayerPrefs.GetInt("CurrentVentanaHall");
		countMarco=PlayerPrefs.GetInt("CurrentMarcoHall");
		
		
	}
	
	/// <summary>
	/// Alternates on each call. From 0 the counter becomes 1, sprite1 goes to elemento and sprite2
	/// to objetoActual. From 1 it becomes 2, the else branch swaps them back and stores 0.
	/// </summary>
	public void changeLampara(){
		
		countLampara++;
		
		if(countLampara==1){
			// Both objects need an Image component; otherwise GetComponent returns null and this
			// assignment throws before the counter is saved.
			elemento.GetComponent<UnityEngine.UI.Image>().sprite=sprite1;
			objetoActual.GetComponent<UnityEngine.UI.Image>().sprite=sprite2;
			
		}else{
			elemento.GetComponent<UnityEngine.UI.Image>().sprite=sprite2;
			objetoActual.GetComponent<UnityEngine.UI.Image>().sprite=sprite1;
			countLampara=0;
		}
		
		// No PlayerPrefs.Save follows, so the value reaches disk when Unity next saves
		// preferences, such as on quit.
		PlayerPrefs.SetInt("CurrentLamparaHall",countLampara);
		
	}
	
	public void changeMesilla(){
		
		countMesilla++;
		
		if(countMesilla==1){
			elemento.GetComponent<UnityEngine.UI.Image>().sprite=sprite1;
			objetoActual.GetComponent<UnityEngine.UI.Image>().sprite=sprite2;
			
		}else{
			elemento.GetComponent<UnityEngine.UI.Image>().sprite=sprite2;
			objetoActual.GetComponent<UnityEngine.UI.Image>().sprite=sprite1;
			countMesilla=0;
		}
		
		PlayerPrefs.SetInt("CurrentMesillaHall",countMesilla);
		
	}
	
	public void changeMuebleTV(){
		
		countMuebleTV++;
		
		if(countMuebleTV==1){
			elemento.GetComponent<UnityEngine.UI.Image>().sprite=sprite1;
			objetoActual.GetComponent<UnityEngine.UI.Image>().sprite=sprite2;
			
		}else{
			elemento.GetComponent<UnityEngine.UI.Image>().sprite=sprite2;
			objetoActual.GetComponent<UnityEngine.UI.Image>().sprite=sprite1;
			countMuebleTV=0;
		}
		
		PlayerPrefs.SetInt("CurrentMuebleTVHall",countMuebleTV);
		
	}
	
	public void changePared(){
		
		countPared++;
		
		if(countPared==1){
			elemento.GetComponent<UnityEngine.UI.Image>().sprite=sprite1;
			objetoActual.GetComponent<UnityEngine.UI.Image>().sprite=sprite2;
			
		}else{
			elemento.GetComponent<UnityEngine.UI.Image>().sprite=sprite2;
			objetoActual.GetComponent<UnityEngine.UI.Image>().sprite=sprite1;
			countPared=0;
		}
		
		PlayerPrefs.SetInt("CurrentParedHall",countPared);
		
	}
	
	public void changeSofa(){
		
		countSofa++;
		
		if(countSofa==1){
			elemento.GetComponent<UnityEngine.UI.Image>().sprite=sprite1;
			objetoActual.GetComponent<UnityEngine.UI.Image>().sprite=sprite2;
			
		}else{
			elemento.GetComponent<UnityEngine.UI.Image>().sprite=sprite2;
			objetoActual.GetComponent<UnityEngine.UI.Image>().sprite=sprite1;
			countSofa=0;
		}
		
		PlayerPrefs.SetInt("CurrentSofaHall",countSofa);
		
	}
	
	public void changeSuelo(){
		
		countSuelo++;
		
		if(countSuelo==1){
			elemento.GetComponent<UnityEngine.UI.Image>().sprite=sprite1;
			objetoActual.GetComponent<UnityEngine.UI.Image>().sprite=sprite2;
			
		}else{
			elemento.GetComponent<UnityEngine.UI.Image>().sprite=sprite2;
			objetoActual.GetComponent<UnityEngine.UI.Image>().sprite=sprite1;
			countSuelo=0;
		}
		
		PlayerPrefs.SetInt("CurrentSueloHall",countSuelo);
		
	}
	
	public void changeVentana(){
		
		countVentana++;
		
		if(countVentana==1){
			elemento.GetComponent<UnityEngine.UI.Image>().sprite=sprite1;
			objetoActual.GetComponent<UnityEngine.UI.Image>().sprite=sprite2;
			
		}else{
			elemento.GetComponent<UnityEngine.UI.Image>().sprite=sprite2;
			objetoActual.GetComponent<UnityEngine.UI.Image>().sprite=sprite1;
			countVentana=0;
		}
		
		PlayerPrefs.SetInt("CurrentVentanaHall",countVentana);
		
	}
	
	/// <summary>
	/// Runs the same two-step cycle as the others, but reads and writes only CurrentMarcoHall.
	/// </summary>
	public void changeMarco(){
		
		countMarco++;
		
		if(countMarco==1){
			elemento.GetComponent<UnityEngine.UI.Image>().sprite=sprite1;
			objetoActual.GetComponent<UnityEngine.UI.Image>().sprite=sprite2;
			
		}else{
			elemento.GetComponent<UnityEngine.UI.Image>().sprite=sprite2;
			objetoActual.GetComponent<UnityEngine.UI.Image>().sprite=sprite1;
			countMarco=0;
		}
		
		PlayerPrefs.SetInt("CurrentMarcoHall",countMarco);
		
	}
	
	
}	
