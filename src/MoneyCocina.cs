/*
 * Greys out every recipe image when the scene loads, then each frame unlocks the recipes of all
 * levels from 1 up to Money.actualLevel by setting their image back to white and deactivating the
 * matching b GameObject. The only input is that static level shared with Money, so a level up
 * there shows here on the next frame with no call between the two classes. Which recipes belong to
 * which level is fixed by the switch in Update.
 */
using UnityEngine;
using UnityEngine.UI;

public class MoneyCocina : MonoBehaviour 
{
	/// <summary>
	/// Each recipe has an Image here and a b GameObject below with the same stem, and the switch in
	/// Update handles each pair in the same case.
	/// </summary>
	public Image huevos;
	public Image naranja;
	public Image mora;
	public Image cupcakechoco;
	public Image platano;
	public Image manzanacaramelo;
	public Image galletas;
	public Image queso;
	public Image limon;
	public Image polo;
	public Image batidofresa;
	public Image macarrones;
	public Image salchicha;
	public Image aguacate;
	public Image salmon;
	public Image lionesas;
	public Image zumouva;
	public Image espaguetis;
	public Image gofre;
	public Image melocoton;
	public Image cupcakefresa;
	public Image heladofresa;
	public Image piña;
	public Image macedonia;
	public Image zumonaranja;
	public Image conohelado;
	public Image cola;
	public Image pizza;
	public Image maccaron;
	public Image lasaña;
	public Image teconlimon;
	public Image zumodefrutas;

	/// <summary>
	/// No b object is reactivated here.
	/// </summary>
	public GameObject huevosb;
	public GameObject naranjab;
	public GameObject morab;
	public GameObject cupcakechocob;
	public GameObject platanob;
	public GameObject manzanacaramelob;
	public GameObject galletasb;
	public GameObject quesob;
	public GameObject limonb;
	public GameObject polob;
	public GameObject batidofresab;
	public GameObject macarronesb;
	public GameObject salchichab;
	public GameObject aguacateb;
	public GameObject salmonb;
	public GameObject lionesasb;
	public GameObject zumouvab;
	public GameObject espaguetisb;
	public GameObject gofreb;
	public GameObject melocotonb;
	public GameObject cupcakefresab;
	public GameObject heladofresab;
	public GameObject piñab;
	public GameObject macedoniab;
	public GameObject zumonaranjab;
	public GameObject conoheladob;
	public GameObject colab;
	public GameObject pizzab;
	public GameObject maccaronb;
	public GameObject lasañab;
	public GameObject teconlimonb;
	public GameObject zumodefrutasb;

	void Start()
	{
		//Al principio, todas las recetas de cocina estarán bloqueadas, ya que hasta
		//que no alcance un nivel del juego, el jugador no podrá desbloquearlas todas.
		//De esta forma, se dará la sensación de evolución entre niveles.
		naranja.GetComponent<Image>().color = new Color32 (141, 141, 141, 255);
		// A UI Image multiplies its sprite by this colour, so 141 on each channel at alpha 255
		// darkens the picture without hiding it, and the white set in Update brings back the
		// sprite's own colours.
		platano.GetComponent<Image>().color = new Color32 (141, 141, 141, 255);
		manzanacaramelo.GetComponent<Image>().color = new Color32 (141, 141, 141, 255);
		galletas.GetComponent<Image>().color = new Color32 (141, 141, 141, 255);
		queso.GetComponent<Image>().color = new Color32 (141, 141, 141, 255);
		limon.GetComponent<Image>().color = new Color32 (141, 141, 141, 255);
		polo.GetComponent<Image>().color = new Color32 (141, 141, 141, 255);
		batidofresa.GetComponent<Image>().color = new Color32 (141, 141, 141, 255);
		macarrones.GetComponent<Image>().color = new Color32 (141, 141, 141, 255);
		salchicha.GetComponent<Image>().color = new Color32 (141, 141, 141, 255);
		aguacate.GetComponent<Image>().color = new Color32 (141, 141, 141, 255);
		salmon.GetComponent<Image>().color = new Color32 (141, 141, 141, 255);
		lionesas.GetComponent<Image>().color = new Color32 (141, 141, 141, 255);
		zumouva.GetComponent<Image>().color = new Color32 (141, 141, 141, 255);
		espaguetis.GetComponent<Image>().color = new Color32 (141, 141, 141, 255);
		gofre.GetComponent<Image>().color = new Color32 (141, 141, 141, 255);
		melocoton.GetComponent<Image>().color = new Color32 (141, 141, 141, 255);
		cupcakechoco.GetComponent<Image>().color = new Color32 (141, 141, 141, 255);
		cupcakefresa.GetComponent<Image>().color = new Color32 (141, 141, 141, 255);
		huevos.GetComponent<Image>().color = new Color32 (141, 141, 141, 255);
		piña.GetComponent<Image>().color = new Color32 (141, 141, 141, 255);
		macedonia.GetComponent<Image>().color = new Color32 (141, 141, 141, 255);
		teconlimon.GetComponent<Image>().color = new Color32 (141, 141, 141, 255);
		zumonaranja.GetComponent<Image>().color = new Color32 (141, 141, 141, 255);
		conohelado.GetComponent<Image>().color = new Color32 (141, 141, 141, 255);
		cola.GetComponent<Image>().color = new Color32 (141, 141, 141, 255);
		pizza.GetComponent<Image>().color = new Color32 (141, 141, 141, 255);
		macarrones.GetComponent<Image>().color = new Color32 (141, 141, 141, 255);
		lasaña.GetComponent<Image>().color = new Color32 (141, 141, 141, 255);
		mora.GetComponent<Image>().color = new Color32 (141, 141, 141, 255);
		zumodefrutas.GetComponent<Image>().color = new Color32 (141, 141, 141, 255);
		maccaron.GetComponent<Image>().color = new Color32 (141, 141, 141, 255);
		heladofresa.GetComponent<Image>().color = new Color32 (141, 141, 141, 255);
		teconlimon.GetComponent<Image>().color = new Color32 (141, 141, 141, 255);
	}

	/// <summary>
	/// Update only whitens images and deactivates b objects, so if Money.actualLevel falls while
	/// this scene is open the earlier unlocks stay as they are until the scene loads again and
	/// Start greys them.
	/// </summary>
	void Update ()
	{
		// This runs every frame and applies the case of every level up to the current one, so the
		// recipes of earlier levels stay unlocked. Update follows Start in the first frame, so they
		// turn white at once. Levels above 40 match no case.
		for (int level = 1; level <= Money.actualLevel; level++)
		switch(level)	
		{
			// At level 1 the loop stops after this case, so every recipe keeps the grey Start gave
			// it.
			case 1: //Debe aparecer bloqueada

			break;

			// Level 2 is the first unlock: with Money.actualLevel at 2 the loop runs cases 1 and
			// 2, and only naranja turns white.
			case 2:

				// Because the loop revisits every reached case each frame, these writes repeat
				// while the level holds and store the same value again.
				naranja.GetComponent<Image>().color = new Color32 (255, 255, 255, 255);
				// SetActive(false) on an object that is already inactive leaves it inactive, so
				// running this case again each frame keeps the same state.
				naranjab.SetActive(false);

			break;

			// Level 3 unlocks three recipes, the most of any single level; every other unlocking
			// level adds one or two.
			case 3:

				platano.GetComponent<Image>().color = new Color32 (255, 255, 255, 255);
				manzanacaramelo.GetComponent<Image>().color = new Color32 (255, 255, 255, 255);
				zumodefrutas.GetComponent<Image>().color = new Color32 (255, 255, 255, 255);
				platanob.SetActive(false);
				manzanacaramelob.SetActive(false);
				zumodefrutasb.SetActive(false);
			
			break;
			
			case 4:
			
				galletas.GetComponent<Image>().color = new Color32 (255, 255, 255, 255);
				mora.GetComponent<Image>().color = new Color32 (255, 255, 255, 255);
				galletasb.SetActive(false);
				morab.SetActive(false);

			break;

			// Trace at level 5: cases 2 to 5 have whitened eight recipes, naranja through limon,
			// and deactivated their eight b objects.
			case 5:

				queso.GetComponent<Image>().color = new Color32 (255, 255, 255, 255);
				limon.GetComponent<Image>().color = new Color32 (255, 255, 255, 255);
				quesob.SetActive(false);
				limonb.SetActive(false);

			break;
			
			// Levels with empty cases add nothing new, but the loop still runs all lower cases, so
			// the recipes of earlier levels stay unlocked.
			case 6:

			break;
			
			case 7:
			
				polo.GetComponent<Image>().color = new Color32 (255, 255, 255, 255);
				batidofresa.GetComponent<Image>().color = new Color32 (255, 255, 255, 255);
				polob.SetActive(false);
				batidofresab.SetActive(false);
			
			break;
			
			// Level 8 brings macarrones, the eleventh unlock.
			case 8:
			
				macarrones.GetComponent<Image>().color = new Color32 (255, 255, 255, 255);
				macarronesb.SetActive(false);

			break;
			
			case 9:
			
			break;
			
			// Level 10 adds two recipes, for 13 unlocked in total.
			case 10:
			
				salchicha.GetComponent<Image>().color = new Color32 (255, 255, 255, 255);
				aguacate.GetComponent<Image>().color = new Color32 (255, 255, 255, 255);
				salchichab.SetActive(false);
				aguacateb.SetActive(false);
			
			break;
			
			case 11:

				salmon.GetComponent<Image>().color = new Color32 (255, 255, 255, 255);
				salmonb.SetActive(false);

			break;
			
			case 12:
			
			break;
			
			case 13:
			
			break;
			
			case 14:
			
				lionesas.GetComponent<Image>().color = new Color32 (255, 255, 255, 255);
				zumouva.GetComponent<Image>().color = new Color32 (255, 255, 255, 255);
				lionesasb.SetActive(false);
				zumouvab.SetActive(false);
			
			break;
			
			case 15:
			
			break;
			
			case 16:
			
				espaguetis.GetComponent<Image>().color = new Color32 (255, 255, 255, 255);
				espaguetisb.SetActive(false);
			
			break;
			
			case 17:
			
				gofre.GetComponent<Image>().color = new Color32 (255, 255, 255, 255);
				gofreb.SetActive(false);
			
			break;
			
			case 18:
			
			break;
			
			case 19:
			
			break;
			
			// At level 20 exactly twenty recipes are white, counting the two added here.
			case 20:
			
				melocoton.GetComponent<Image>().color = new Color32 (255, 255, 255, 255);
				cupcakefresa.GetComponent<Image>().color = new Color32 (255, 255, 255, 255);
				melocotonb.SetActive(false);
				cupcakefresab.SetActive(false);
			
			break;
			
			case 21:
			
			break;
			
			// From level 22 to 26 each level adds one recipe, taking the count from 21 to 25.
			case 22:
			
				cupcakechoco.GetComponent<Image>().color = new Color32 (255, 255, 255, 255);
				cupcakechocob.SetActive(false);

			break;
			
			case 23:
			
				heladofresa.GetComponent<Image>().color = new Color32 (255, 255, 255, 255);
				heladofresab.SetActive(false);
			
			break;
			
			case 24:
			
				huevos.GetComponent<Image>().color = new Color32 (255, 255, 255, 255);
				huevosb.SetActive(false);

			break;
			
			case 25:

				piña.GetComponent<Image>().color = new Color32 (255, 255, 255, 255);
				piñab.SetActive(false);

			break;
			
			case 26:
			
				teconlimon.GetComponent<Image>().color = new Color32 (255, 255, 255, 255);
				teconlimonb.SetActive(false);

			break;
			
			// Levels 27 to 29 add nothing; the next unlock is macedonia at level 30.
			case 27:
			
			break;
			
			case 28:
			
			break;
			
			case 29:
			
			break;
			
			case 30:
			
				macedonia.GetComponent<Image>().color = new Color32 (255, 255, 255, 255);
				macedoniab.SetActive(false);

			break;
			
			case 31:
			
			break;
			
			// After level 26 unlocks come only at 30, 32, 35, 36, 38 and 40, one recipe each
			// except two at 40.
			case 32:
			
				zumonaranja.GetComponent<Image>().color = new Color32 (255, 255, 255, 255);
				zumonaranjab.SetActive(false);
			
			break;
			
			case 33:
			
			break;
			
			case 34:
			
			break;
			
			case 35:
			
				conohelado.GetComponent<Image>().color = new Color32 (255, 255, 255, 255);
				conoheladob.SetActive(false);

			break;
			
			case 36:
			
				cola.GetComponent<Image>().color = new Color32 (255, 255, 255, 255);
				colab.SetActive(false);
			
			break;
			
			case 37:
			
			break;
			
			case 38:
			
				pizza.GetComponent<Image>().color = new Color32 (255, 255, 255, 255);
				pizzab.SetActive(false);
			
			break;

			case 39:
			
				break;
			
			// Its two recipes complete the set: from level 40 on, all 32 images are white and
			// every b object is inactive.
			case 40:
			
				//Final
				maccaron.GetComponent<Image>().color = new Color32 (255, 255, 255, 255);
				lasaña.GetComponent<Image>().color = new Color32 (255, 255, 255, 255);
				maccaronb.SetActive(false);
				lasañab.SetActive(false);
			
			break;		
		}
	}
}
