public partial class AlteraMaterial : UnityEngine.MonoBehaviour
{
  private void altera(UnityEngine.Material m)
    {
    print(m);
    for(int a=0;a<objetos.Length;a++){
            if(objetos[a].renderer==null){
            objetos[a].SendMessage("altera",m);}
            else{
        objetos[a].renderer.material = m;}
    }
  }
}
