/*
 * Shows the hints revealed so far and reveals one more per press of the bottom-right button, up to
 * five, hiding everything once jogo.finalizado is set.
 */
using UnityEngine;

[System.Serializable]
public class Dicas : MonoBehaviour {
	
	public int dicasUtilizadas=0;//Indica o quanto de dicas foram utilizadas
	
	public string[] dicas;
	
	public Dicas(){
		dicas = new string[5];//Armazena as dicas
	} 

public void OnGUI(){
		if( !jogo.finalizado ){
			if(dicasUtilizadas!=0) GUI.Label( new Rect(640,30,100,100), "Dicas");
		
			for(int a=0; a<dicasUtilizadas; a++){
				GUI.Label( new Rect(580,100*(a+1),220,100), dicas[a]);
			}
			
			GUI.skin.button.fontSize = 20;
			
			// The count check runs first and short-circuits, so after the fifth hint the button is
			// no longer drawn at all.
			if( dicasUtilizadas<5 && GUI.Button( new Rect(Screen.width-100, Screen.height-70,90,60), "Dicas")){
				dicasUtilizadas++;
			}
		
		}
		
	}

}
