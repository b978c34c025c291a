/*
 * Runs one guessing round. Start loads the expected answers for the character chosen by this
 * object's tag. OnGUI then draws the side menu: each AlteraTextura or AlteraObjeto group draws its
 * buttons, and its current index is copied into vetorPalpite. The end button sets the static
 * finalizado flag, which also hides the Dicas panel. From then on OnGUI scores the guesses against
 * vetorRespostas and offers a return to the first scene.
 */
using UnityEngine;

[System.Serializable]
public class jogo : MonoBehaviour {
	
	public GUISkin skinLegenda;
	
	public GUISkin[] generos;
	
	public GameObject[] boca;
	
    public Texture2D imagem;
	/// <summary>
	/// Static, so it outlives this component across scene loads, which is why Start sets it back to
	/// false.
	/// </summary>
	public static bool finalizado=false;
	
	public AlteraTextura trocaPele;
	public AlteraObjeto trocaNariz;
	public AlteraTextura trocaOlho;
	public AlteraObjeto trocaCabelosFeminino;
	public AlteraObjeto trocaCabelosMasculino;
	public AlteraTextura trocaCabelosCor;
	public AlteraObjeto trocaRoupa;
    
    
	/// <summary>
	/// Slot order, as filled in OnGUI: 0 gender, 1 skin, 2 nose, 3 eyes, 4 hair style, 5 hair
	/// colour, 6 clothes.
	/// </summary>
	public static int[] vetorRespostas = new int[7];//Vetor com as respostas certas
	public int[] vetorPalpite = new int[7];//Vetor com os palpites
	
    public jogo(){// Construtor padrão
        generos = new GUISkin[2];
        boca = new GameObject[2];
    }
	
	// Esse método serve para mudar de acordo com o persoangem selecionado
	public void Start () { 
		finalizado = false;
	    //Marie
		if(gameObject.tag == "marie"){
			vetorRespostas[0] = 0;
			vetorRespostas[1] = 0;
			vetorRespostas[2] = 0;
			vetorRespostas[3] = 0;
			vetorRespostas[4] = 1;
			vetorRespostas[5] = 1;
			vetorRespostas[6] = 0;
			
		//Alexander
		}else if(gameObject.tag == "alexander"){
			vetorRespostas[0] = 1;
			vetorRespostas[1] = 0;
			vetorRespostas[2] = 1;
			vetorRespostas[3] = 2;
			vetorRespostas[4] = 0;
			vetorRespostas[5] = 2;
			vetorRespostas[6] = 0;

		//Chuck
		}else if(gameObject.tag == "chuck"){
			vetorRespostas[0] = 1;
			vetorRespostas[1] = 3;
			vetorRespostas[2] = 2;
			vetorRespostas[3] = 2;
			vetorRespostas[4] = 1;
			vetorRespostas[5] = 2;
			vetorRespostas[6] = 0;
			
		}
		
		//Inicializa os valores
		trocaNariz.Init();
		trocaCabelosFeminino.Init();
		trocaCabelosMasculino.Init();
		trocaRoupa.Init();
	}

    //Esse método mostra o menu do lado esquerdo
    public void OnGUI () {
    
		if( !finalizado ){
			GUI.skin = skinLegenda;
			
			GUI.skin.label.fontSize = 25;
			
			GUI.Label( new Rect(60, 5, 300, 300), "Genero");
			GUI.Label( new Rect(75, 105, 300, 300), "Pele");
			GUI.Label( new Rect(70, 185, 300, 300), "Nariz");
			GUI.Label( new Rect(65, 274, 300, 300), "Olhos");
			GUI.Label( new Rect(15, 432, 300, 300), "Cor dos Cabelos");
			GUI.Label( new Rect(60, 510, 300, 300), "Roupa");
			GUI.Label( new Rect(45, 350, 300, 300), "Cabelo" );
			
			GUI.skin = generos[1];
	
			if( GUI.Button(new Rect(44, 45, 50, 50), imagem)  ) {
				vetorPalpite[0] = 0;
				boca[0].active = true;
				boca[1].active = false;
			}
			
			GUI.skin = generos[0];
			if( GUI.Button(new Rect(106, 45, 50, 50), imagem) ) {
				vetorPalpite[0] = 1;
				boca[0].active = false;
				boca[1].active = true;
			}
			
	
	
	
			trocaPele.OnGUI();
			vetorPalpite[1] = trocaPele.atual;
			
	
			trocaNariz.OnGUI();
			vetorPalpite[2] = trocaNariz.atual;
	
			
			trocaOlho.OnGUI();
			vetorPalpite[3] = trocaOlho.atual;
			
			// Only the hair menu matching the gender guess is drawn and read, so slot 4 holds a
			// female or male style index depending on slot 0.
			if(vetorPalpite[0]==1){
				trocaCabelosMasculino.OnGUI();
				vetorPalpite[4] = trocaCabelosMasculino.atual;
			}else{
				trocaCabelosFeminino.OnGUI();
				vetorPalpite[4] = trocaCabelosFeminino.atual;
			}
			
			trocaCabelosCor.OnGUI();
			vetorPalpite[5] = trocaCabelosCor.atual;
			
			trocaRoupa.OnGUI();
			vetorPalpite[6] = trocaRoupa.atual;
			
			
			GUI.skin = null;
			if( GUI.Button( new Rect( Screen.width/2-30, Screen.height-50, 70, 40 ), "Fim" ) ){
				finalizado = true;
				// Moves the camera 3 units along its own x axis.
				GameObject.Find("Main Camera").transform.Translate(3,0,0);
			}
	
		}else{
			GUI.skin.label.fontSize = 17;
			
			float porcentagem = 0;
		    // Each matching slot gives one point, but the hair style counts only when the gender
		    // also matches. For example, 5 points give 5/7*100 = 71.43, which is truncated to 71%.
		    for( int i=0; i<7; i++){
				if( vetorPalpite[i]==vetorRespostas[i] ){
					if( i != 4 ) porcentagem += 1;
					else if( vetorPalpite[0]==vetorRespostas[0] )
						porcentagem += 1;
				}
			}
			
			porcentagem = (porcentagem/7)*100;
			
			int porcet = (int)porcentagem;
			if(porcet<0) porcet=0;
			
			GUI.skin = skinLegenda;
			GUI.Label( new Rect( Screen.width/2 - 200 , 40, 500, 500), "Fim de Jogo");
			GUI.Label( new Rect( Screen.width/2 - 200 , 70, 500, 500), "Voce acertou: " + porcet + "%" );
			
			if(GUI.Button ( new Rect( 900, 700, 120, 70 ) , "Menu" ) ){
				// Loads the scene at build index 0.
				Application.LoadLevel( 0 );
			}
		}
	}	
	
}
