/*
 * Swaps sprite1 and sprite2 between the elemento and objetoActual Images and tracks one persisted
 * 0/1 counter per kitchen piece, under PlayerPrefs keys ending in Kitchen. Awake has to run before
 * any change method so the counters hold their saved values. Each change method then increments
 * its counter, chooses the sprite assignment from it and stores the result. The counters never
 * affect one another, yet all of them drive the same two Images.
 */
using UnityEngine;

public class SpriteTiendaControllerKitchen : MonoBehaviour
{
	//esto solo permite cambiar dos objetos
	public Sprite sprite1;
	public Sprite sprite2;
	
	public GameObject elemento;//el elemento que se cambia
	public GameObject objetoActual;//lo que indica el estado actual de ese elemento
	
	/// <summary>
	/// After a call, a counter of 1 means elemento shows sprite1, and 0 means elemento shows
	/// sprite2.
	/// </summary>
	private int countNevera;
	private int countHorno;
	private int countEncimera;
	private int countEncimeraPequenya;
	private int countGrifo;
	private int countSuelo;
	private int countVentana;
	private int countPared;
	
		
		
	void Awake(){
		
		// Missing keys read as 0, so the first change call after a fresh install lands in the
		// count==1 branch.
		countNevera=PlayerPrefs.GetInt("CurrentNeveraKitchen");
		countHorno=PlayerPrefs.GetInt("CurrentHornoKitchen");
		countEncimera=PlayerPrefs.GetInt("CurrentEncimeraKitchen");
		countEncimeraPequenya=PlayerPrefs.GetInt("CurrentEncimeraPequenyaKitchen");
		countGrifo=PlayerPrefs.GetInt("CurrentGrifoKitchen");
		countSuelo=PlayerPrefs.GetInt("CurrentSueloKitchen");
		countVentana=PlayerPrefs.GetInt("CurrentVentanaKitchen");
		countPared=PlayerPrefs.GetInt("CurrentParedKitchen");
		
		
	}
	
	/// <summary>
	/// Worked cycle: a saved 0 becomes 1, giving elemento=sprite1 and objetoActual=sprite2. The
	/// next call gives 2, and the else branch sets elemento=sprite2, objetoActual=sprite1 and
	/// resets to 0, which is what gets stored.
	/// </summary>
	public void changeNevera(){
		
		countNevera++;
		
		if(countNevera==1){
			elemento.GetComponent<UnityEngine.UI.Image>().sprite=sprite1;
			objetoActual.GetComponent<UnityEngine.UI.Image>().sprite=sprite2;
			
		}else{
			elemento.GetComponent<UnityEngine.UI.Image>().sprite=sprite2;
			objetoActual.GetComponent<UnityEngine.UI.Image>().sprite=sprite1;
			// Resetting before SetInt means the stored value is always 1 from the if branch or 0
			// from this one.
			countNevera=0;
		}
		
		PlayerPrefs.SetInt("CurrentNeveraKitchen",countNevera);
		
	}
	
	public void changeHorno(){
		
		countHorno++;
		
		if(countHorno==1){
			elemento.GetComponent<UnityEngine.UI.Image>().sprite=sprite1;
			objetoActual.GetComponent<UnityEngine.UI.Image>().sprite=sprite2;
			
		}else{
			elemento.GetComponent<UnityEngine.UI.Image>().sprite=sprite2;
			objetoActual.GetComponent<UnityEngine.UI.Image>().sprite=sprite1;
			countHorno=0;
		}
		
		PlayerPrefs.SetInt("CurrentHornoKitchen",countHorno);
		
	}
	
	public void changeEncimera(){
		
		countEncimera++;
		
		if(countEncimera==1){
			elemento.GetComponent<UnityEngine.UI.Image>().sprite=sprite1;
			objetoActual.GetComponent<UnityEngine.UI.Image>().sprite=sprite2;
			
		}else{
			elemento.GetComponent<UnityEngine.UI.Image>().sprite=sprite2;
			objetoActual.GetComponent<UnityEngine.UI.Image>().sprite=sprite1;
			countEncimera=0;
		}
		
		PlayerPrefs.SetInt("CurrentEncimeraKitchen",countEncimera);
		
	}
	
	/// <summary>
	/// The key spells out EncimeraPequenya in full, and the Awake read must use the same string or
	/// the counter reloads as 0.
	/// </summary>
	public void changeEncimeraPequenya(){
		
		countEncimeraPequenya++;
		
		if(countEncimeraPequenya==1){
			elemento.GetComponent<UnityEngine.UI.Image>().sprite=sprite1;
			objetoActual.GetComponent<UnityEngine.UI.Image>().sprite=sprite2;
			
		}else{
			elemento.GetComponent<UnityEngine.UI.Image>().sprite=sprite2;
			objetoActual.GetComponent<UnityEngine.UI.Image>().sprite=sprite1;
			countEncimeraPequenya=0;
		}
		
		PlayerPrefs.SetInt("CurrentEncimeraPequenyaKitchen",countEncimeraPequenya);
		
	}
	
	public void changeGrifo(){
		
		countGrifo++;
		
		if(countGrifo==1){
			elemento.GetComponent<UnityEngine.UI.Image>().sprite=sprite1;
			objetoActual.GetComponent<UnityEngine.UI.Image>().sprite=sprite2;
			
		}else{
			elemento.GetComponent<UnityEngine.UI.Image>().sprite=sprite2;
			objetoActual.GetComponent<UnityEngine.UI.Image>().sprite=sprite1;
			countGrifo=0;
		}
		
		PlayerPrefs.SetInt("CurrentGrifoKitchen",countGrifo);
		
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
		
		PlayerPrefs.SetInt("CurrentSueloKitchen",countSuelo);
		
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
		
		PlayerPrefs.SetInt("CurrentVentanaKitchen",countVentana);
		
	}
	
	/// <summary>
	/// Runs the same cycle for the wall under CurrentParedKitchen. The hall controller keeps its
	/// own key, so the two rooms keep separate states.
	/// </summary>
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
		
		PlayerPrefs.SetInt("CurrentParedKitchen",countPared);
		
	}
	
}
