/*
 * Plays the game through the console host end to end: each test feeds input lines to
 * Exemplo.Executa, captures everything written to Console, and checks either the whole output or
 * only the last screen. Executa resets the level list and the quit flag and loads the first level
 * at its start. GameObject.objetos still holds the last loaded level after a run, which one test
 * reads directly.
 */
using System;
using System.IO;
using System.Linq;
using UnityEngine;
using Xunit;

public class Testes {//Joga pelo exemplo, com os niveis como o programa os monta

	/// <summary>
	/// Lines are joined with "\n" so ReadLine returns them one at a time; with no lines the output
	/// holds only the first screen.
	/// </summary>
	static string Joga(params string[] linhas) {//Tudo o que o jogo escreveu
		var saida = new StringWriter();
		Console.SetOut(saida);
		Exemplo.Executa(new StringReader(string.Join("\n", linhas)));
		return saida.ToString();
	}

	/// <summary>
	/// Every screen starts with a "== " header. If the run quits, Executa returns before printing,
	/// so the last screen is the one shown before the quit line.
	/// </summary>
	static string Tela(params string[] linhas) {//A ultima tela escrita
		var saida = Joga(linhas);
		return saida.Substring(saida.LastIndexOf("== "));
	}

	/// <summary>
	/// Each sequence passes through the main menu and the selection menu, then the character page,
	/// ending in that character's scene.
	/// </summary>
	static readonly string[] chuck = { "Jogar", "Musica", "Avancar" }, marie = { "Jogar", "Ciencia e Tecnologia", "Avancar" };

	[Fact]
	public void MenuPrincipalJogaMostraCreditosESai() {
		Assert.Contains("rotulo \"W.I.L.L.\"", Tela());
		// The click sound comes right before the new header, so nothing else prints between the
		// click frame and the next screen.
		Assert.Contains("som clique1\n== menuSelecao", Joga("Jogar"));
		Assert.Contains("rotulo \"Creditos\"", Tela("Creditos"));
		Assert.DoesNotContain("rotulo \"Creditos\"", Tela("Creditos", "Voltar"));
		// "Sair" sets Application.sair and Executa returns, so "Jogar" is never read.
		Assert.DoesNotContain("menuSelecao", Joga("Sair", "Jogar"));
	}

	[Theory]
	[InlineData("Ciencia e Tecnologia", "menuMarie", "materiais radioativos")]
	[InlineData("Ciencia e Engenharia", "menuAlexander", "primeiro telefone")]
	[InlineData("Musica", "menuChuck", "rock and roll")]
	[InlineData("Voltar", "menuPRINCIPAL", "W.I.L.L.")]
	public void SelecaoAbreAPaginaDoPersonagemOuVolta(string botao, string nivel, string texto) {
		var tela = Tela("Jogar", botao);
		Assert.StartsWith("== " + nivel, tela);
		Assert.Contains(texto, tela);
	}

	[Theory]
	[InlineData("Ciencia e Tecnologia", "Avancar", "cenaMarie")]
	[InlineData("Ciencia e Engenharia", "Avancar", "cenaAlexander")]
	[InlineData("Musica", "Avancar", "cenaChuck")]
	[InlineData("Musica", "Voltar", "menuSelecao")]
	public void PaginaDoPersonagemAvancaParaACenaOuVolta(string selecao, string botao, string nivel) {
		Assert.StartsWith("== " + nivel, Tela("Jogar", selecao, botao));
	}

	[Fact]
	public void MontarORostoTrocaCadaCategoria() {
		var inicio = Tela(chuck);
		Assert.Contains("objeto nariz0\n", inicio);
		Assert.DoesNotContain("objeto nariz1", inicio);
		//Masculino, pele 2, nariz 1, olhos 2, cabelo 1, cor 2, roupa 1
		var tela = Tela([.. chuck, "131 70", "105 155", "70 235", "105 325", "70 400", "105 480", "70 560"]);
		Assert.Contains("objeto bocaMasculina\n", tela);
		Assert.DoesNotContain("bocaFeminina", tela);
		Assert.Contains("objeto cabeca material pele2\n", tela);
		Assert.Contains("objeto olhos material olhos2\n", tela);
		Assert.Contains("objeto nariz1\n", tela);
		Assert.DoesNotContain("objeto nariz0", tela);
		Assert.Contains("objeto cabeloMasculino1 material corCabelo2\n", tela);
		Assert.DoesNotContain("objeto cabeloMasculino0", tela);
		Assert.DoesNotContain("botao cabeloFeminino", tela);
		Assert.Contains("objeto roupa1\n", tela);
		// The renderer filter skips the parentless "cabelos" object. Every hair part with a
		// renderer, female ones included, gets the color forwarded through AlteraMaterial.
		Assert.All(GameObject.objetos.Where(o => o.name.StartsWith("cabelo") && o.renderer != null),
			cabelo => Assert.Equal("corCabelo2", cabelo.renderer.material.name));
	}

	[Fact]
	public void FimMostraOAcertoEMenuVolta() {
		var fim = Tela([.. marie, "Fim"]);
		Assert.Contains("rotulo \"Voce acertou: 71%\"", fim);
		Assert.Contains("objeto Main Camera posicao", fim);
		Assert.StartsWith("== menuPRINCIPAL", Tela([.. marie, "Fim", "Menu"]));
		Assert.Contains("Voce acertou: 71%", Tela([.. marie, "131 70", "Fim", "Menu", .. marie, "Fim"]));//Nova rodada, palpites do zero
	}

	[Theory]
	[InlineData("69 70", 85)]//Genero certo: o cabelo conta
	[InlineData("131 70", 57)]//Genero errado: o mesmo cabelo nao conta
	public void CabeloSoContaComOGeneroCerto(string genero, int acerto) {
		Assert.Contains($"Voce acertou: {acerto}%", Tela([.. marie, genero, "70 400", "Fim"]));
	}

	[Fact]
	public void DicasAparecemUmaPorVezAteCincoENaoDepoisDoFim() {
		var duas = Tela([.. chuck, "Dicas", "Dicas"]);
		Assert.Contains("Dica 1", duas);
		Assert.DoesNotContain("Dica 2", duas);
		var cinco = Tela([.. chuck, "Dicas", "Dicas", "Dicas", "Dicas", "Dicas"]);
		Assert.Contains("Dica 4", cinco);
		Assert.DoesNotContain("botao padrao \"Dicas\"", cinco);
		Assert.DoesNotContain("Dica", Tela([.. chuck, "Dicas", "Fim"]));
		Assert.DoesNotContain("Dica 0", Tela([.. chuck, "Dicas", "Fim", "Menu", .. chuck]));//Nova rodada, dicas do zero
	}

	[Fact]
	public void ArrastarGiraOPersonagemAPartirDoUltimoAngulo() {
		// Each "arrastar" line sends OnMouseDown at x1, then OnMouseDrag at x2.
		Assert.Contains("objeto chuck rotacao Vector3 { x = 0, y = 3, z = 0 }", Tela([.. chuck, "arrastar 300 200", "arrastar 500 450"]));
	}

	[Fact]
	public void AlteraTexturaDivideOsBotoesEmLinhas() {
		// With the default start at (0,0), the step is tamanho+espacoEntre = 35 on both axes,
		// giving two rows of two. The static draw list is cleared first so earlier frames don't
		// mix in.
		var pele = new AlteraTextura { texturas = Enumerable.Repeat(new GUISkin(), 4).ToArray(), tamanho = 30, espacoEntre = 5, linhas = 2 };
		GUI.desenhados.Clear();
		pele.OnGUI();
		Assert.Equal(new[] { new Rect(0, 0, 30, 30), new Rect(35, 0, 30, 30), new Rect(0, 35, 30, 30), new Rect(35, 35, 30, 30) },
			GUI.desenhados.Select(d => d.area));
	}
}
