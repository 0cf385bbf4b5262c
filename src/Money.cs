/*
 * Grants credits over time and tracks the level, sharing both through static fields and saving
 * them to PlayerPrefs every frame. Awake loads the saved values, Start replaces zeros with
 * first-play defaults, and Update adds credits, refreshes the texts and bar, and levels up once
 * LevelAmount reaches auxLevel.
 */
using UnityEngine;
using System.Collections;
using UnityEngine.UI;

public class Money : MonoBehaviour 
{
	public static float timePassed;
	public static float aux;
    public static float auxLevel = 100;          
    public static float quantity;
	public static int actualLevel = 1;

    public static float LevelAmount;
    
    string money = string.Empty;
	public Text text;
    public TextMesh textLevel;

	public GameObject levelup;

	public GameObject barraCarga;

	void Start () 
	{ 
		if (PlayerPrefs.GetFloat("SavedMoney") == 0)
		{
			timePassed = 500; //Creditos con los que se empieza el juego.
		}

		// A missing SavedLevel reads as 0, and Awake has then also loaded auxLevel as 0, so both
		// are reset here, which keeps the divisor of the bar fill non-zero.
		if (PlayerPrefs.GetInt("SavedLevel") == 0) 
		{
			actualLevel = 1; 
			auxLevel = 100;
		}

		levelup.SetActive (false);
	}

	void Update () 
	{
        // 5/60 credits per second is one credit every 12 seconds, so a minute adds 5.
        timePassed += Time.deltaTime * 5 / 60 ; //Se controla el tiempo para que se vayan dando creditos
        quantity = (int)timePassed; 
        
        PlayerPrefs.SetFloat("SavedMoney", timePassed);
        
        money = quantity.ToString(); 
        text.text = money;
		textLevel.text = actualLevel.ToString ();

		barraCarga.GetComponent<Image> ().fillAmount = LevelAmount / auxLevel;

        if (LevelAmount >= auxLevel)
        {
            actualLevel = actualLevel + 1;
            Debug.Log("Nuevo nivel! Nivel: " + actualLevel);
            Debug.Log("Cantidad de nivel: " + LevelAmount);
            levelup.SetActive(true);
			LevelAmount =  0;
            // Thresholds run 100, 125, 150 and so on, and each level up also grants 25 credits.
            auxLevel = auxLevel + 25;
            timePassed = timePassed + 25;

			// fillAmount was set above from the pre-reset LevelAmount, so here it is at least 1,
			// and it is emptied in the same frame instead of the next.
			if (barraCarga.GetComponent<Image>().fillAmount >= 1)
			{
				barraCarga.GetComponent<Image> ().fillAmount = 0;
			}

			StartCoroutine(time());
        }

		PlayerPrefs.SetInt("SavedLevel", actualLevel);
        PlayerPrefs.SetFloat("LevelAmount", LevelAmount);
        PlayerPrefs.SetFloat("AuxLevel", auxLevel);
        PlayerPrefs.Save();
    }

    void Awake()
    {
		text = GetComponent<Text>();
		timePassed = PlayerPrefs.GetFloat("SavedMoney");
		LevelAmount = PlayerPrefs.GetFloat("LevelAmount");
		actualLevel = PlayerPrefs.GetInt("SavedLevel");
		auxLevel = PlayerPrefs.GetFloat("AuxLevel");
    }

	IEnumerator time()
	{
		yield return new WaitForSeconds(2);
		levelup.SetActive (false);
	}
}
