/*
 * Intro screen for the music category. It fills the screen with a background image and prints a
 * title and a fixed biography text. It also offers an advance button into its game scene and a
 * back button to the selection menu, both playing a click clip through the media object.
 */
using UnityEngine;

[System.Serializable]
public class menuChuck : MonoBehaviour {
	
	public Texture2D imagem;
	
	public GUISkin skinTitulo;
	public GUISkin skinTexto;
	public GUISkin skinBotoes;
	
	public GameObject media;
	public AudioClip clique1;
	public AudioClip clique2;

    //Texto que mostra a parte direita do menu
    public void OnGUI () {
		
		// Drawn first so that the labels and buttons drawn after it appear on top.
		GUI.DrawTexture( new Rect(0,0,Screen.width, Screen.height ), imagem);
		
		GUI.skin = skinTitulo;
		string titulo = "Musica";
		GUI.skin.label.fontSize = 50;
		GUI.Label(new Rect(370, 50, 1000, 500), titulo);
		
		GUI.skin = skinTexto;
		// Double line breaks space out the lines inside a single label sized to almost the whole
		// screen.
		string texto = "Tocava guitarra, além de cantar e compor suas\n\nmúsicas. Foi pioneiro(a) do rock and roll.\n\n\n" +
		"Refinou e desenvolveu o Rhythm and Blues para\n\n"+
		"formular os principais elementos que fizeram o\n\n"+
		"rock and roll distintivo.\n\n\n"+
		"Seu estilo influenciou vários músicos que viriam\n\ndepois.\n\n\n"+
		"Sua vida é marcada tanto pelo seu talento quanto\n\n"+
		"pelos clássicos que compôs, que até hoje são\n\n"+
		"reproduzidos e gravados por outras bandas.";
		GUI.skin.label.fontSize = 40;
        GUI.Label( new Rect(20, 200, Screen.width-40, Screen.height-100), texto);
	 
	 GUI.skin = skinBotoes;
	 GUI.skin.button.fontSize = 30;
	 if ( GUI.Button( new Rect(Screen.width-200, Screen.height-100, 150, 50) , "Avancar") ){
		media.audio.clip = clique1;
		media.audio.Play();
		Application.LoadLevel("cenaChuck");
	 }
	 if ( GUI.Button( new Rect(50, Screen.height-100, 150, 50) , "Voltar") ){
	 	media.audio.clip = clique2;
		media.audio.Play();
		Application.LoadLevel("menuSelecao");
	 }
	}
	
}
