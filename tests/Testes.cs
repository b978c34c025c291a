using UnityEngine;
using Xunit;

public class Testes {
	[Fact]
	public void CorDosCabelosPintaCadaParteAtravesDoAlteraMaterial() {
		var partes = new[] { new GameObject("cabelo0"), new GameObject("cabelo1") };
		foreach (var parte in partes) parte.AddComponent<Renderer>();
		var cabelos = new GameObject("cabelos");
		cabelos.AddComponent<AlteraMaterial>().objetos = partes;
		var castanho = new Material { name = "castanho" };
		var cor = new AlteraTextura { texturas = new[] { new GUISkin(), new GUISkin() }, materiais = new[] { new Material(), castanho },
			tamanho = 30, espacoEntre = 5, linhas = 1, objeto = cabelos };

		GUI.clique = new Vector2(50, 10);
		cor.OnGUI();

		Assert.Equal(1, cor.atual);
		Assert.All(partes, parte => Assert.Same(castanho, parte.renderer.material));
	}
}
