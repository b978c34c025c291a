using UnityEngine;

[System.Serializable]
public class menuPRINCIPAL : MonoBehaviour {
	

	public Texture2D logo;
	public Texture2D imagem;
	public GUISkin skinTitulo;
	public GUISkin skinBotoes;
	public GUISkin skinCreditos;
	public bool creditos = false;//Para mostrar ou não a tela de creditos
	public Texture2D creditosTexture;
	
	public GameObject media;
	public AudioClip clique1;
	public AudioClip clique2;

    public void OnGUI () { //Método que mostra o menu
		
		// The background is drawn first so that the controls drawn after it appear on top.
		GUI.DrawTexture(new Rect(0,0,Screen.width, Screen.height ), imagem);
		
		GUI.skin = skinTitulo;//Seta a skin do titulo
		
		// fontSize changes the style of the shared skin, so it is set again before every label
		// that needs a different size.
		GUI.skin.label.fontSize = 120;//Tamanho da fonte da label abaixo
		
		// With a 1024x768 screen this places the title near (146, 50).
		GUI.Label( new Rect(Screen.width/2 - Screen.width/2.8f, Screen.height/2 - Screen.height/2.3f, 3000, 900), "W.I.L.L.");
		
		GUI.skin.label.fontSize = 40;//Tamanho da fonte da label abaixo
		
		GUI.Label( new Rect(Screen.width/2 - Screen.width/2.8f, Screen.height/2 - Screen.height/5, 3000, 900), "What do I Look Like?");
		
		GUI.skin = skinBotoes;//Seta a skin do botões
		GUI.skin.button.fontSize = 70;//Tamanho da fonte do botão abaixo

		// Screen.width is an int, so on a 1024 screen x = 512 - 170 = 342.
		if(GUI.Button ( new Rect(Screen.width/2 - Screen.width/6, Screen.height/2 - 30,320,100) , "Jogar" ) ){//Botão JOGAR, o primeiro a ser mostrado
			// The clip is swapped before Play so that one AudioSource can play either click sound.
			media.audio.clip = clique1;
			media.audio.Play();
			Application.LoadLevel("menuSelecao");
		}

		// creditos is checked further down in this same call, so the overlay appears on the frame
		// of the click.
		if(GUI.Button ( new Rect(Screen.width/2 - Screen.width/6, Screen.height/2 + 70,320,100) , "Creditos" ) ){//Botão Creditos Que faz mudar a variavel creditos o que automaticamente muda o menu
			creditos = true;
			media.audio.clip = clique1;
			media.audio.Play();
		}

		if(GUI.Button ( new Rect(Screen.width/2 - Screen.width/6,Screen.height/2 + 170,320, 100) , "Sair" ) ){//Botão para sair da aplicação do jogo
			media.audio.clip = clique2;
			media.audio.Play();
			Application.Quit();//Fecha o jogo ou a Programa
		}
		
		GUI.DrawTexture( new Rect( Screen.width/2 - Screen.width/6, Screen.height/2 + 290,320,80  ) , logo);//Mostra o logo
		
		if(creditos){//Se a variavel creditos for TRUE ele mostra os creditos (abaixo)
			
			GUI.skin = skinCreditos;//Seta a skin so credito
			
			GUI.DrawTexture(new Rect(10,10,Screen.width - 20,Screen.height - 20), creditosTexture);//Textura de fundo dos creditos
			
			string titulo = "Creditos";
			
			GUI.skin.label.fontSize = 90;
			
			GUI.Label( new Rect( 300,40,400,100) , titulo);//Titulo
		
			// Column values are x positions and row values are y positions for the credit blocks.
			int col1 = 100;
			int col2 = 500;
			int row1 = 150;
			int row2 = 400;
			int row3 = 550;
			
			GUI.skin.label.fontSize = 40;
			
			string t1 = "ARTE 2D:" + "\n\n\n\t- Paulo R. Souza" +"\n\n\n\t- Marcos  T. N. Lima" + "\n\n\n\t- Renata D. Costa";
			GUI.Label( new Rect(col1, row1, 500, 500), t1);//Nomes dos artistas 2d
			
			string t2 = "MODELAGEM:" +"\n\n\n\t- Helena S. Prado";
			GUI.Label( new Rect(col1, row2, 500, 500), t2);//Nomes dos modulistas

			string t3 = "PROGRAMADORES:" +"\n\n\n\t- Bruno C. Almeida" +"\n\n\n\t- Laura F. Teixeira";
			GUI.Label( new Rect(col2, row1, 500, 500), t3);//Nomes dos programadores
			
			string t4 = "GAME DESIGNER:" + "\n\n\n\t- Rafael M. Duarte";
			GUI.Label( new Rect(col2, row2, 500, 500), t4);//Nomes do designer
			
			string t5 = "SONORIZAÇAO:" +"\n\n\n\t- Diego Tavares";
			GUI.Label( new Rect(col1, row3, 500, 500), t5);//Nomes do sonorizador
			
			string t6 = "AGRADECIMENTO:" +"\n\n\n\t- Carlos Mendes";
			GUI.Label( new Rect(col2, row3, 500, 500), t6);//Nomes do professor agradecido

			GUI.skin = skinBotoes;//Seta o a skin dos botões
			GUI.skin.button.fontSize = 30;//Seta o tamanho dos fontes dos botões

			if(GUI.Button ( new Rect(Screen.width - 200, Screen.height - 100, 150, 50) , "Voltar" ) ){//Botão para voltar no menu principal
				media.audio.clip = clique2;
				media.audio.Play();
				creditos = false;
			}
			
			// skinBotoes is shared, so the size used by the credits button is set back to 70 here.
			GUI.skin.button.fontSize = 70;//volta para o tamanho dos Botões do menu principal
			
		}
	}
	
	
	
}
