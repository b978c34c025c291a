using UnityEngine;

[System.Serializable]
public class AlteraObjeto{

	public GameObject objetoPai; /*Objeto que possui a mesma tag que a textura contida
	em *objetos.*/

    public GameObject[] objetos;//Objetos da mesma categoria: nariz, roupa, olhos...
/*	Todos os objetos que contenham a mesma string em tag devem ser adicionados aqui*/

	public int atual;/*Metodo usado para guardar qual textura está sendo utilizada
	no momento. Esse método é chamado no exterior*/

    public GUISkin[] texturas; 
	/*Vetor que contém todas as botoes para trocar por tal tipo de objeto. Mesmo tamanho que *objetos*/

    public Vector2 posicaoInicial; /*Vetor que guarda a posição inicial na tela
        para posicionar os botões.*/

    public int tamanho;/*A dimensão dos botões. O mesmo valor é usado para
    comprimento e altura de cada botão.*/

	public int espacoEntre; /*Espaco entre cada botão. O Valor é somado com a
	dimensão do botão (*tamanho*)*/

	public virtual void Init(){ TrocaObjeto(atual); }//Mostra o objeto atual e esconde os outros

/// <summary>
/// Only objetos[s] stays active. An s outside the array hides every object, and atual still takes
/// that s.
/// </summary>
public virtual void TrocaObjeto(int s){
		for(int a=0; a<objetos.Length; a++)
			objetos[a].active = ( a==s );

        atual = s;
    }

    public virtual void OnGUI(){
		for(int a=0; a<texturas.Length; a++){
            GUI.skin = texturas[a];

            // The buttons form one row. With tamanho 30 and espacoEntre 5, button 2 starts 70 to
            // the right of posicaoInicial.x.
            if (GUI.Button(new Rect(posicaoInicial.x + a*(espacoEntre+tamanho), posicaoInicial.y, tamanho, tamanho), "")){
				System.Console.WriteLine(a);
                atual = a;
				TrocaObjeto(a);
            }
        }
    }
}
