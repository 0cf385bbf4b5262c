/*
 * Keeps which of seven room items (mesillas through armario) use their second look. Awake loads
 * the boolDormitorio flags into static toggles, and the public button methods flip those toggles.
 * Update turns each toggle into a 0 or 1 value, shows the matching object of each pair, and writes
 * both key sets to PlayerPrefs every frame.
 */
using UnityEngine;

public class Dormitorio : MonoBehaviour {

    public GameObject mesilla1, mesilla2, fondo1, fondo2, suelo1, suelo2, ventana1, ventana2,
    vater1, vater2, bañera1, bañera2, armario1, armario2;

    /// <summary>
    /// These are static, so they keep their value across scene loads within one session. Each
    /// button method flips one of them, and Update reads them every frame.
    /// </summary>
    public static bool mesillas, pared, suelo, ventana, vater, bañera, armario;
    /// <summary>
    /// Set by ok and not read in this class.
    /// </summary>
    public static bool comprar;

    /// <summary>
    /// Per-item 0 or 1 value that picks which object of each pair is shown, stored under
    /// CurrentSpriteDormitorio1 to 7.
    /// </summary>
    private int saveObjeto1, saveObjeto2, saveObjeto3, saveObjeto4, saveObjeto5, saveObjeto6, saveObjeto7;
    /// <summary>
    /// Per-item 0 or 1 value mirrored from the toggles, stored under boolDormitorio1 to 7.
    /// </summary>
    private int obj1, obj2, obj3, obj4, obj5, obj6, obj7;
    public bool botoncomprar = false;

    /// <summary>
    /// A stored 1 turns the static toggle on. A 0, or a missing key (GetInt returns 0), leaves the
    /// toggle as it was, so a toggle already on from an earlier scene stays on.
    /// </summary>
    void Awake() {

        saveObjeto1 = PlayerPrefs.GetInt("CurrentSpriteDormitorio1");
        saveObjeto2 = PlayerPrefs.GetInt("CurrentSpriteDormitorio2");
        saveObjeto3 = PlayerPrefs.GetInt("CurrentSpriteDormitorio3");
        saveObjeto4 = PlayerPrefs.GetInt("CurrentSpriteDormitorio4");
        saveObjeto5 = PlayerPrefs.GetInt("CurrentSpriteDormitorio5");
        saveObjeto6 = PlayerPrefs.GetInt("CurrentSpriteDormitorio6");
        saveObjeto7 = PlayerPrefs.GetInt("CurrentSpriteDormitorio7");

        obj1 = PlayerPrefs.GetInt("boolDormitorio1");
        obj2 = PlayerPrefs.GetInt("boolDormitorio2");
        obj3 = PlayerPrefs.GetInt("boolDormitorio3");
        obj4 = PlayerPrefs.GetInt("boolDormitorio4");
        obj5 = PlayerPrefs.GetInt("boolDormitorio5");
        obj6 = PlayerPrefs.GetInt("boolDormitorio6");
        obj7 = PlayerPrefs.GetInt("boolDormitorio7");

        if (obj1 == 1) {

            mesillas = true;
        }

        if (obj2 == 1) {

            pared = true;
        }

        if (obj3 == 1) {

            suelo = true;
        }

        if (obj4 == 1) {

            ventana = true;
        }

        if (obj5 == 1) {

            vater = true;
        }

        if (obj6 == 1) {

            bañera = true;
        }

        if (obj7 == 1) {

            armario = true;
        }
    }

    /// <summary>
    /// Rereads the CurrentSpriteDormitorio keys after Awake; Update overwrites these fields from
    /// the toggles before they are used.
    /// </summary>
    void Start() {

        saveObjeto1 = PlayerPrefs.GetInt("CurrentSpriteDormitorio1");
        saveObjeto2 = PlayerPrefs.GetInt("CurrentSpriteDormitorio2");
        saveObjeto3 = PlayerPrefs.GetInt("CurrentSpriteDormitorio3");
        saveObjeto4 = PlayerPrefs.GetInt("CurrentSpriteDormitorio4");
        saveObjeto5 = PlayerPrefs.GetInt("CurrentSpriteDormitorio5");
        saveObjeto6 = PlayerPrefs.GetInt("CurrentSpriteDormitorio6");
        saveObjeto7 = PlayerPrefs.GetInt("CurrentSpriteDormitorio7");
    }

    void Update () 
    {
        // A set toggle writes 1 and calls Save at once, and this repeats every frame while the
        // toggle stays on.
        if (mesillas) {

            saveObjeto1 = 1;
            obj1 = 1;
            PlayerPrefs.SetInt("CurrentSpriteDormitorio1", saveObjeto1);
            PlayerPrefs.Save();
        }

        // A cleared toggle only sets the fields to 0 here. The writes at the end of Update store
        // them, with no Save call of their own.
        if (mesillas == false) {

            saveObjeto1 = 0;
            obj1 = 0;
        }

        if (pared) {

            saveObjeto2 = 1;
            obj2 = 1;
            PlayerPrefs.SetInt("CurrentSpriteDormitorio2", saveObjeto2);
            PlayerPrefs.Save();
        }

        if (pared == false) {

            saveObjeto2 = 0;
            obj2 = 0;
        }

        if (suelo) {

            saveObjeto3 = 1;
            obj3 = 1;
            PlayerPrefs.SetInt("CurrentSpriteDormitorio3", saveObjeto3);
            PlayerPrefs.Save();
        }

        if (suelo == false) {

            saveObjeto3 = 0;
            obj3 = 0;
        }

        if (ventana) {

            saveObjeto4 = 1;
            obj4 = 1;
            PlayerPrefs.SetInt("CurrentSpriteDormitorio4", saveObjeto4);
            PlayerPrefs.Save();
        }

        if (ventana == false) {

            saveObjeto4 = 0;
            obj4 = 0;
        }

        if (vater) {

            saveObjeto5 = 1;
            obj5 = 1;
            PlayerPrefs.SetInt("CurrentSpriteDormitorio5", saveObjeto5);
            PlayerPrefs.Save();
        }

        if (vater == false) {

            saveObjeto5 = 0;
            obj5 = 0;
        }

        if (bañera) {

            saveObjeto6 = 1;
            obj6 = 1;
            PlayerPrefs.SetInt("CurrentSpriteDormitorio6", saveObjeto6);
            PlayerPrefs.Save();
        }

        if (bañera == false) {

            saveObjeto6 = 0;
            obj6 = 0;
        }

        if (armario) {

            saveObjeto7 = 1;
            obj7 = 1;
            PlayerPrefs.SetInt("CurrentSpriteDormitorio7", saveObjeto7);
            PlayerPrefs.Save();
        }

        if (armario == false) {

            saveObjeto7 = 0;
            obj7 = 0;
        }

        // A value of 1 shows the second object of the pair and hides the first, and 0 does the
        // reverse, so one object of each pair is active after every Update.
        if (saveObjeto1 == 1) {

            mesilla2.SetActive(true);
            mesilla1.SetActive(false);

        }else {

            mesilla1.SetActive(true);
            mesilla2.SetActive(false);
        }

        if (saveObjeto2 == 1) {
            
            fondo2.SetActive(true);
            fondo1.SetActive(false);

        }else {

            fondo1.SetActive(true);
            fondo2.SetActive(false);
        }

        if (saveObjeto3 == 1) {

            suelo2.SetActive(true);
            suelo1.SetActive(false);

        }else {

            suelo1.SetActive(true);
            suelo2.SetActive(false);
        }

        if (saveObjeto4 == 1) {

            ventana2.SetActive(true);
            ventana1.SetActive(false);

        }else {

            ventana1.SetActive(true);
            ventana2.SetActive(false);
        }

        if (saveObjeto5 == 1) {

            vater2.SetActive(true);
            vater1.SetActive(false);

        }else {

            vater1.SetActive(true);
            vater2.SetActive(false);
        }

        if (saveObjeto6 == 1) {

            bañera2.SetActive(true);
            bañera1.SetActive(false);

        }else {

            bañera1.SetActive(true);
            bañera2.SetActive(false);
        }

        if (saveObjeto7 == 1) {

            armario2.SetActive(true);
            armario1.SetActive(false);

        }else {

            armario1.SetActive(true);
            armario2.SetActive(false);
        }

        // Both key sets are written every frame from the fields, so the stored flags follow the
        // toggles. For example, turning pared off stores 0 under CurrentSpriteDormitorio2 and
        // boolDormitorio2 on the next frame.
        PlayerPrefs.SetInt("CurrentSpriteDormitorio1", saveObjeto1);
        PlayerPrefs.SetInt("CurrentSpriteDormitorio2", saveObjeto2);
        PlayerPrefs.SetInt("CurrentSpriteDormitorio3", saveObjeto3);
        PlayerPrefs.SetInt("CurrentSpriteDormitorio4", saveObjeto4);
        PlayerPrefs.SetInt("CurrentSpriteDormitorio5", saveObjeto5);
        PlayerPrefs.SetInt("CurrentSpriteDormitorio6", saveObjeto6);
        PlayerPrefs.SetInt("CurrentSpriteDormitorio7", saveObjeto7);

        PlayerPrefs.SetInt("boolDormitorio1", obj1);
        PlayerPrefs.SetInt("boolDormitorio2", obj2);
        PlayerPrefs.SetInt("boolDormitorio3", obj3);
        PlayerPrefs.SetInt("boolDormitorio4", obj4);
        PlayerPrefs.SetInt("boolDormitorio5", obj5);
        PlayerPrefs.SetInt("boolDormitorio6", obj6);
        PlayerPrefs.SetInt("boolDormitorio7", obj7);
    }

    /// <summary>
    /// Each of these button handlers flips one toggle, and Update applies and stores the change on
    /// the next frame.
    /// </summary>
    public void mesilla(){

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

    /// <summary>
    /// ok raises the shared comprar flag, while comprado sets only this instance's botoncomprar;
    /// this class reads neither.
    /// </summary>
    public void ok(){
    
        comprar = true;
    }

    public void comprado(){

        botoncomprar = true;
    }
}
