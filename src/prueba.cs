/*
 * Shows one of two GameObjects for each of eight pieces, driven by static flags that the public
 * toggle methods flip and that are persisted through PlayerPrefs. Awake restores a flag to true
 * when its bool key holds 1. Every frame, Update turns each flag into a 0/1 value, writes it to
 * both the CurrentSprite and bool keys, and activates the second object for 1 or the first for 0.
 * Because the flags are static, every instance shares them across later scene loads.
 */
using UnityEngine;

public class prueba : MonoBehaviour {

	/*---- Objetos ------*/
	
	public GameObject mesilla1;
	public GameObject mesilla2;
	
	public GameObject fondo1;
	public GameObject fondo2;
	
	public GameObject suelo1;
	public GameObject suelo2;
	
	public GameObject ventana1;
	public GameObject ventana2;
	
	public GameObject vater1;
	public GameObject vater2;
	
	public GameObject bañera1;
	public GameObject bañera2;
	
	public GameObject armario1;
	public GameObject armario2;
	
	public GameObject espejo1;
	public GameObject espejo2;
	
	/*----- Booleanos para comprobar que están comprados -----*/
	 
	public static bool mesillas;
	public static bool pared;
	public static bool suelo;
	public static bool ventana;
	public static bool vater;
	public static bool bañera;
	public static bool armario;
	public static bool comprar; 
	public static bool espejo;
	
	/*------ Variables de comprobación -----*/
	
	private int saveObjeto1;
	private int saveObjeto2;
	private int saveObjeto3;
	private int saveObjeto4;
	private int saveObjeto5;
	private int saveObjeto6;
	private int saveObjeto7;
	private int saveObjeto8;
	

	private int obj1;
	private int obj2;
	private int obj3;
	private int obj4;
	private int obj5;
	private int obj6;
	private int obj7;
	private int obj8;
	
	void Awake () {
		saveObjeto1 = PlayerPrefs.GetInt("CurrentSprite1");
		saveObjeto2 = PlayerPrefs.GetInt("CurrentSprite2");
		saveObjeto3 = PlayerPrefs.GetInt("CurrentSprite3");
		saveObjeto4 = PlayerPrefs.GetInt("CurrentSprite4");
		saveObjeto5 = PlayerPrefs.GetInt("CurrentSprite5");
		saveObjeto6 = PlayerPrefs.GetInt("CurrentSprite6");
		saveObjeto7 = PlayerPrefs.GetInt("CurrentSprite7");
		saveObjeto8 = PlayerPrefs.GetInt("CurrentSprite8");
		
		// A missing bool key reads as 0. That leaves the flag at its current value, which is false
		// on first load.
		obj1 = PlayerPrefs.GetInt("bool1");
		obj2 = PlayerPrefs.GetInt("bool2");
		obj3 = PlayerPrefs.GetInt("bool3");
		obj4 = PlayerPrefs.GetInt("bool4");
		obj5 = PlayerPrefs.GetInt("bool5");
		obj6 = PlayerPrefs.GetInt("bool6");
		obj7 = PlayerPrefs.GetInt("bool7");
		obj8 = PlayerPrefs.GetInt("bool8");
		
		// Only a stored 1 changes a flag. Awake never sets one to false, so a flag already true
		// from an earlier instance stays true.
		if(obj1==1){
			mesillas = true;
		}
		if(obj2==1){
			pared = true;
		}
		if(obj3==1){
			suelo = true;
		}
		if(obj4==1){
			ventana = true;
		}
		if(obj5==1){
			vater = true;
		}
		if(obj6==1){
			bañera = true;
		}
		if(obj7==1){
			armario = true;
		}
		if(obj8==1){
			espejo = true;
		}
		
	}
	
	void Start () {
		// Rereads the same keys, and Update replaces these values on its first frame before using
		// them.
		saveObjeto1 = PlayerPrefs.GetInt("CurrentSprite1");
		saveObjeto2 = PlayerPrefs.GetInt("CurrentSprite2");
		saveObjeto3 = PlayerPrefs.GetInt("CurrentSprite3");
		saveObjeto4 = PlayerPrefs.GetInt("CurrentSprite4");
		saveObjeto5 = PlayerPrefs.GetInt("CurrentSprite5");
		saveObjeto6 = PlayerPrefs.GetInt("CurrentSprite6");
		saveObjeto7 = PlayerPrefs.GetInt("CurrentSprite7");
		saveObjeto8 = PlayerPrefs.GetInt("CurrentSprite8");
	}


	/// <summary>
	/// Order matters here: the flags are converted to 0/1 first, so the SetActive block below sees
	/// this frame's toggles.
	/// </summary>
	void Update () {
		
		//if que compruebe si está comprado para guardar el estado siempre que se pulse el activar/desactivar
		
		if(mesillas){
			saveObjeto1=1;
			obj1=1;
			// While the flag is true this writes and flushes to disk with Save every frame,
			// whereas a false flag's 0 is only set by the SetInt calls at the end, with no Save.
			PlayerPrefs.SetInt("CurrentSprite1",saveObjeto1);
			PlayerPrefs.Save();
		}
		if(mesillas==false){
			saveObjeto1=0;
			obj1=0;
		}
		
		
		if(pared){
			saveObjeto2=1;
			obj2=1;
			PlayerPrefs.SetInt("CurrentSprite2",saveObjeto2);
			PlayerPrefs.Save();
		}
		if(pared==false){
			saveObjeto2=0;
			obj2=0;
		}
		
		if(suelo){
			saveObjeto3=1;
			obj3=1;
			PlayerPrefs.SetInt("CurrentSprite3",saveObjeto3);
			PlayerPrefs.Save();
		}
		if(suelo==false){
			saveObjeto3=0;
			obj3=0;
		}
		
		if(ventana){
			saveObjeto4=1;
			obj4=1;
			PlayerPrefs.SetInt("CurrentSprite4",saveObjeto4);
			PlayerPrefs.Save();
		}
		if(ventana==false){
			saveObjeto4=0;
			obj4=0;
		}
		
		if(vater){
			saveObjeto5=1;
			obj5=1;
			PlayerPrefs.SetInt("CurrentSprite5",saveObjeto5);
			PlayerPrefs.Save();
		}
		if(vater==false){
			saveObjeto5=0;
			obj5=0;
		}
		
		if(bañera){
			saveObjeto6=1;
			obj6=1;
			PlayerPrefs.SetInt("CurrentSprite6",saveObjeto6);
			PlayerPrefs.Save();
		}
		if(bañera==false){
			saveObjeto6=0;
			obj6=0;
		}
		
		if(armario){
			saveObjeto7=1;
			obj7=1;
			PlayerPrefs.SetInt("CurrentSprite7",saveObjeto7);
			PlayerPrefs.Save();
		}
		if(armario==false){
			saveObjeto7=0;
			obj7=0;
		}
		
		if(espejo){
			saveObjeto8=1;
			obj8=1;
			PlayerPrefs.SetInt("CurrentSprite8",saveObjeto8);
			PlayerPrefs.Save();
		}
		if(espejo==false){
			saveObjeto8=0;
			obj8=0;
		}
		
		//if que compruebe la variable para sustituir los objetos
		
		if(saveObjeto1 == 1){
			mesilla2.SetActive(true);
			mesilla1.SetActive(false);
		}else{
			mesilla1.SetActive(true);
			mesilla2.SetActive(false);
		}
		if(saveObjeto2 == 1){
			fondo2.SetActive(true);
			fondo1.SetActive(false);
		}else{
			fondo1.SetActive(true);
			fondo2.SetActive(false);
		}
		if(saveObjeto3 == 1){
			suelo2.SetActive(true);
			suelo1.SetActive(false);
		}else{
			suelo1.SetActive(true);
			suelo2.SetActive(false);
		}
		if(saveObjeto4 == 1){
			ventana2.SetActive(true);
			ventana1.SetActive(false);
		}else{
			ventana1.SetActive(true);
			ventana2.SetActive(false);
		}
		if(saveObjeto5 == 1){
			vater2.SetActive(true);
			vater1.SetActive(false);
		}else{
			vater1.SetActive(true);
			vater2.SetActive(false);
		}
		if(saveObjeto6 == 1){
			bañera2.SetActive(true);
			bañera1.SetActive(false);
		}else{
			bañera1.SetActive(true);
			bañera2.SetActive(false);
		}
		if(saveObjeto7 == 1){
			armario2.SetActive(true);
			armario1.SetActive(false);
		}else{
			armario1.SetActive(true);
			armario2.SetActive(false);
		}
		if(saveObjeto8 == 1){
			espejo2.SetActive(true);
			espejo1.SetActive(false);
		}else{
			espejo1.SetActive(true);
			espejo2.SetActive(false);
		}
		
		// These keys are rewritten every frame so that the next Awake can restore the flags from
		// bool1 to bool8.
		PlayerPrefs.SetInt("CurrentSprite1", saveObjeto1);
		PlayerPrefs.SetInt("CurrentSprite2", saveObjeto2);
		PlayerPrefs.SetInt("CurrentSprite3", saveObjeto3);
		PlayerPrefs.SetInt("CurrentSprite4", saveObjeto4);
		PlayerPrefs.SetInt("CurrentSprite5", saveObjeto5);
		PlayerPrefs.SetInt("CurrentSprite6", saveObjeto6);
		PlayerPrefs.SetInt("CurrentSprite7", saveObjeto7);
		PlayerPrefs.SetInt("CurrentSprite8", saveObjeto8);
		
		PlayerPrefs.SetInt("bool1", obj1);
		PlayerPrefs.SetInt("bool2", obj2);
		PlayerPrefs.SetInt("bool3", obj3);
		PlayerPrefs.SetInt("bool4", obj4);
		PlayerPrefs.SetInt("bool5", obj5);
		PlayerPrefs.SetInt("bool6", obj6);
		PlayerPrefs.SetInt("bool7", obj7);
		PlayerPrefs.SetInt("bool8", obj8);

	}
	
	//if que frente a una condición ponga la variable activa o inactiva permitiendo entrar al anterior if
	
	public void mesilla(){
		
		// Each toggle method only flips its static flag, and nothing changes on screen until the
		// next Update applies it.
		mesillas = !mesillas;
		
		
	}
	
	public void paredes(){
		
		pared = !pared;

	}
	
	public void suelos(){
		
		suelo = !suelo;
		
	}
	
	public void ventanas(){
		
		ventana = !ventana;
		
	}
	
	public void vateres(){
		
		vater = !vater;
		
	}
	
	public void Bañeras(){
		
		bañera = !bañera;
		
	}
	
	public void armarios(){
		
		armario = !armario;
		
	}
	
	public void Espejos(){
		
		// As with every toggle, two calls within one frame leave the flag unchanged, so Update
		// sees no change.
		espejo = !espejo;
		
	}
}
