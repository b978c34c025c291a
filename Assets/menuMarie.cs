/*
 * Presents the science and technology intro screen: background, title and description text. After
 * these come an advance button into this category's game scene and a back button to the selection
 * menu, each assigning and playing a click clip on media before loading.
 */
using UnityEngine;

[System.Serializable]
public class menuMarie : MonoBehaviour {
	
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
		string titulo = "Ciencia e Tecnologia";
		GUI.skin.label.fontSize = 50;
		GUI.Label(new Rect(40, 50, 1000, 500), titulo);
		
		GUI.skin = skinTexto;
		// The whole text is one label: the \n\n pairs set the line spacing, and the extra \n
		// between blocks leaves a larger gap.
		string texto = "Estudou as propriedades dos materiais radioativos\n\n"+
		"e gerou grandes avanços na sua área de atuação. " +
		"\n\n" +
		"\n"+
		"Esta pessoa é reconhecida até hoje pelo seu\n\n"+
		"empenho e pelas suas descobertas. " +
		"\n\n" +
		"\n"+
		"Levou uma vida moderada, que não foi corrompida\n\n"+
		"pela fama que obteve. "+
		"\n\n" +
		"\n"+
		"Foi conhecida também por sua honestidade e por\n\n"+
		"sua generosidade para com as demais instituições\n\n" +
		"de ciência " +
		"e tecnologia com quem tinha afiliação.";
		GUI.skin.label.fontSize = 40;
        GUI.Label( new Rect(20, 200, Screen.width-40, Screen.height-100), texto);
	 
	 // Button font size 30 is written into skinBotoes itself, so the change is shared by anything
	 // else using that skin.
	 GUI.skin = skinBotoes;
	 GUI.skin.button.fontSize = 30;
	 if ( GUI.Button( new Rect(Screen.width-200, Screen.height-100, 150, 50) , "Avancar") ){
		media.audio.clip = clique1;
		media.audio.Play();
		Application.LoadLevel("cenaMarie");
	 }
	 if ( GUI.Button( new Rect(50, Screen.height-100, 150, 50) , "Voltar") ){
	 	media.audio.clip = clique2;
		media.audio.Play();
		Application.LoadLevel("menuSelecao");
	 }
	}
	
}
