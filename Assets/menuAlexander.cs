/*
 * Shows one character's intro screen: a full-screen background, a title and a fixed description.
 * Below them, an advance button opens the matching game scene and a back button returns to the
 * selection menu, each first playing a click sound through media.
 */
using UnityEngine;

[System.Serializable]
public class menuAlexander : MonoBehaviour {
	
	public Texture2D imagem;
	
	public GUISkin skinTitulo;
	public GUISkin skinTexto;
	public GUISkin skinBotoes;
	
	public GameObject media;
	public AudioClip clique1;
	public AudioClip clique2;

    //Texto que mostra a parte direita do menu
    public void OnGUI () {
		
		GUI.DrawTexture( new Rect(0,0,Screen.width, Screen.height ), imagem);
		
		GUI.skin = skinTitulo;
		string titulo = "Ciencia e Engenharia";
		// Setting fontSize through GUI.skin changes the style inside the assigned skin asset
		// itself, so the size stays for later draws that use that skin.
		GUI.skin.label.fontSize = 50;
		GUI.Label(new Rect(40, 50, 1000, 500), titulo);
		
		GUI.skin = skinTexto;
		string texto = "A pessoa a seguir foi cientista, inventor(a) e\n\nengenheiro(a), e a tal pessoa se atribui a criação do\n\n" +
		"primeiro telefone.\n\n\nFocou seus estudos na acústica, além de ter\n\n" +
		"lecionado crianças e jovens surdos-mudos a se\n\n"+
		"comunicarem utilizando de linguagens de sinais.\n\n\n"+
		"Recebeu diversos tributos em vida e além,\n\n"+
		"incluindo premiações, medalhas e estátuas.\n\n\n"+
		"Seu nome foi usado para batizar memoriais,\n\n"+
		"museus e outras instituições.";
		GUI.skin.label.fontSize = 40;
        GUI.Label( new Rect(20, 200, Screen.width-40, Screen.height-100), texto);
	 
	 GUI.skin = skinBotoes;
	 GUI.skin.button.fontSize = 30;
	 if ( GUI.Button( new Rect(Screen.width-200, Screen.height-100, 150, 50) , "Avancar") ){
	 	// The clip is swapped just before Play, so one AudioSource serves both buttons.
	 	media.audio.clip = clique1;
		media.audio.Play();
		Application.LoadLevel("cenaAlexander");
	 }
	 if ( GUI.Button( new Rect(50, Screen.height-100, 150, 50) , "Voltar") ){
	 	media.audio.clip = clique2;
		media.audio.Play();
		Application.LoadLevel("menuSelecao");
	 }
	}
	
}
