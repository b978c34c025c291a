using UnityEngine;

[System.Serializable]
public class Drag : MonoBehaviour {

public bool dragabble;
	
	private Vector2 anterior;//Guarda a ultima posição do mouse
	private float anteriorAngulo;//Guarda o ultimo angulo quando clicado
    private Vector2 atual;//Guarda a posição atual do mouse

	public void OnMouseDown(){//Ação quando clicado
		if(dragabble){
			anterior = Input.mousePosition;
			anteriorAngulo = transform.rotation.eulerAngles.y;
		}
	}
	
	public void OnMouseDrag(){
		if(dragabble){
			atual = Input.mousePosition;
			Quaternion rotacao = transform.rotation;
			Vector3 angulos = rotacao.eulerAngles;
			// The angle is rebuilt from the press-time angle, not accumulated, so it uses the
			// whole horizontal travel since the press. Moving left raises it.
			angulos.y = (anterior.x - atual.x) * Time.deltaTime + anteriorAngulo;
			rotacao.eulerAngles = angulos;
			transform.rotation = rotacao;
		}
	}
}
