using UnityEngine;

[System.Serializable]
public class AlteraTextura{

public GUISkin[] texturas; //Vetor de dimensão N. Reune os botões com texturas
/*	Todas as texturas que contenham a mesma string em tag devem ser adicionados aqui*/

    public Material[] materiais; /*Vetor de dimensão N. 
    Debe conter os materiais com a mesma ordem que Texturas*/

    public Vector2 posicaoInicial; /*Vetor que guarda a posição inicial na tela
    para posicionar os botões.*/

    public int tamanho;/*A dimensão dos botões. O mesmo valor é usado para
    comprimento e altura de cada botão.*/

	public int espacoEntre; /*Espaco entre cada botão. O Valor é somado com a
	dimensão do botão (*tamanho*)*/

public GameObject objeto;/*Objeto a ser texturizado. Caso o objeto seja formado
por vários filhos, está classe deve ser usada com um objeto pai que contenha a
mesma tag que o material. Para funcionar como esperado, este objeto pai não
pode conter o render ligado. no exemplo será utilizado o Chapéu*/

	public int atual;/*Metodo usado para guardar qual textura está sendo utilizada
	no momento. Esse método é chamado no exterior*/
	
	public int linhas;/*Define o quanto de linha serão mostradas*/

    public virtual void OnGUI(){
		int linha = 0;
		int coluna = 0;

		// Buttons per row is texturas.Length/linhas, in integer division, so linhas must be 1 to
		// texturas.Length or the modulo divides by zero. Example: 7 skins and linhas 2 give 3 per
		// row, laid out as 3, 3 and 1.
		for(int a=0; a<texturas.Length; a++){
			if( (a%(texturas.Length/linhas)==0) && (a!=0) ){
				linha++;
				coluna=0;
			}
			
            GUI.skin = texturas[a];

            // Each step is espacoEntre+tamanho: with 64 and 10, column 2 starts 148 px right of
            // posicaoInicial.x.
            if( GUI.Button( new Rect(posicaoInicial.x + coluna*(espacoEntre+tamanho),
			posicaoInicial.y + linha*(espacoEntre+tamanho), tamanho, tamanho), "" ) ){
                atual = a;

                // A parent without a renderer gets the material through an "altera" message
                // instead. materiais must be at least as long as texturas.
                if(objeto.renderer==null){
                    objeto.SendMessage("altera", materiais[a]);
                }else{
                    objeto.renderer.material = materiais[a];
                }
            }

			coluna++;
        }
    }

}
