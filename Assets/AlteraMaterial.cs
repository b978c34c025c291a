public partial class AlteraMaterial
{
	public UnityEngine.GameObject[] objetos;//Partes pintadas por um objeto pai sem render
}
