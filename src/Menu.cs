using UnityEngine;

public class Menu : MonoBehaviour {

	/// <summary>
	/// Scene names must match scenes included in the build, or the load fails.
	/// </summary>
	public void Arkanoid (){
		Application.LoadLevel("Level1"); //Acaba en el juego de bola y barra
	}
	public void FlappyCat(){
		Application.LoadLevel ("Flappy"); //Acaba en el juego de evitar obstáculos y cielo
	}
	public void Runner(){
		Application.LoadLevel ("Run"); //Acaba en el juego de salta y construcciones
	}

	public void atras () {
		Application.LoadLevel ("Hall"); //Sale del menú de juegos
	}
}
