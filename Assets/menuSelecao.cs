/*
 * Category selection screen: each of three wide buttons plays a click clip and loads one of the
 * three intro scenes, and a back button returns to the main menu scene.
 */
using UnityEngine;

[System.Serializable]
public class menuSelecao : MonoBehaviour {
	
	public Texture2D imagem;
	
	public GUISkin skinTitulo;
	public GUISkin skinTexto;
	public GUISkin skinBotoes;

	public GameObject media;
	public AudioClip clique1;
	public AudioClip clique2;
	
    public void OnGUI () {
		
		GUI.DrawTexture(new Rect(0,0,Screen.width, Screen.height ), imagem);
		
		GUI.skin = skinTexto;//Seta a skin do Texto
		GUI.skin.label.fontSize = 50;
		GUI.Label( new Rect(210,50,1000, 500 ), "Escolha por qual começar");
		
		// The category buttons use the title skin, while only the back button uses skinBotoes.
		GUI.skin = skinTitulo;//Seta a skin do título
		GUI.skin.button.fontSize = 40;
		if ( GUI.Button( new Rect(50,200,900,100) , "Ciencia e Tecnologia") ){
			// Each handler assigns the clip before Play, because media's single AudioSource plays
			// both click sounds.
			media.audio.clip = clique1;
			media.audio.Play();
			Application.LoadLevel("menuMarie");
		}
		if( GUI.Button( new Rect(50,350,900,100) , "Ciencia e Engenharia") ){
			media.audio.clip = clique1;
			media.audio.Play();
			Application.LoadLevel("menuAlexander");
		}
		if ( GUI.Button( new Rect(50,500,900,100) , "Musica")){
			media.audio.clip = clique1;
			media.audio.Play();
			Application.LoadLevel("menuChuck");
		}
		
		GUI.skin.button.fontSize = 30;
		
		GUI.skin = skinBotoes;//Seta a skin dos Botões
		
		if ( GUI.Button( new Rect(50, Screen.height-100, 150, 50) , "Voltar") ){
			media.audio.clip = clique2;
			media.audio.Play();
			Application.LoadLevel("menuPRINCIPAL");
		}
	}
	
}
