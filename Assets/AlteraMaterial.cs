public class AlteraMaterial : UnityEngine.MonoBehaviour
{
	public UnityEngine.GameObject[] objetos;//Partes pintadas por um objeto pai sem render

  private void altera(UnityEngine.Material m)
    {
    print(m);
    for(int a=0;a<objetos.Length;a++){
            // A part without a renderer passes the material on to its own parts.
            if(objetos[a].renderer==null){
            objetos[a].SendMessage("altera",m);}
            else{
        objetos[a].renderer.material = m;}
    }
  }
}
