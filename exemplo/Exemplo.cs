// Faz a parte do motor Unity para jogar W.I.L.L. no console: carrega os niveis com o que as cenas
// teriam (arte em branco, so com nomes), roda os quadros, recebe os cliques e escreve o que e desenhado.
using System;
using System.IO;
using System.Linq;
using UnityEngine;

public static class Exemplo {

	/// <summary>
	/// The order matters: LoadLevel(0) resolves to niveis[0].
	/// </summary>
	public static readonly string[] niveis = { "menuPRINCIPAL", "menuSelecao", "menuMarie", "menuAlexander", "menuChuck",
		"cenaMarie", "cenaAlexander", "cenaChuck" };//Como nas configuracoes da build
	static string nivel;

	public static void Main() { Executa(Console.In); }

	//Cada linha: a legenda de um botao, "x y" para clicar num ponto, ou "arrastar x1 x2" sobre o personagem
	public static void Executa(TextReader entrada) {
		Application.niveis = niveis;
		Application.sair = false;
		// One frame is drawn before any input is read, so the first line can be matched against
		// real buttons.
		Carrega(niveis[0]);
		Quadro();
		Tela();
		for (string linha; (linha = entrada.ReadLine()) != null; ) {
			var partes = linha.Split(' ');
			// A drag sends OnMouseDown at x1 and then OnMouseDrag at x2 to every active object.
			if (partes[0] == "arrastar") {
				Input.mousePosition = new Vector3(float.Parse(partes[1]), 0, 0);
				Envia("OnMouseDown");
				Input.mousePosition = new Vector3(float.Parse(partes[2]), 0, 0);
				Envia("OnMouseDrag");
			} else {
				// A line is matched against the labels drawn in the last frame, and the latest
				// match wins. With no match the tuple's tipo is null and the line is read as "x
				// y".
				var botao = GUI.desenhados.LastOrDefault(d => d.tipo.StartsWith("botao") && d.texto == linha);
				GUI.clique = botao.tipo != null ? botao.area.center : new Vector2(float.Parse(partes[0]), float.Parse(partes[1]));
				// This frame takes the click and may request a level. The frame at the end of the
				// loop then draws the resulting state.
				Quadro();
				// After Quit no more frames run and no more input is read.
				if (Application.sair) return;
			}
			Quadro();
			Tela();
		}
	}

	static void Carrega(string nome) {//Limpa o nivel anterior e cria o que a cena teria
		// The old level's objects must go first, or they would keep receiving Start and OnGUI.
		GameObject.objetos.Clear();
		Application.nivelPedido = null;
		nivel = nome;
		// For example, "cenaMarie" becomes the tag "marie", which is checked in jogo.Start.
		if (nome.StartsWith("cena")) Cena(nome.Substring(4).ToLower());
		else Menu(nome);
		// Start is sent only after every object of the level exists.
		Envia("Start");
	}

	static void Quadro() {
		GUI.desenhados.Clear();
		Envia("OnGUI");
		// A click that no button claimed is dropped and does not carry into the next frame.
		GUI.clique = null;
		// Loading waits until the whole frame has run.
		if (Application.nivelPedido != null) Carrega(Application.nivelPedido);
	}

	static void Envia(string mensagem) {
		foreach (var objeto in GameObject.objetos)
			if (objeto.active) objeto.SendMessage(mensagem);
	}

	static void Tela() {
		Console.WriteLine("== " + nivel);
		foreach (var (tipo, texto, area) in GUI.desenhados) Console.WriteLine($"{tipo} \"{texto}\" {area}");
		foreach (var objeto in GameObject.objetos.Where(o => o.active)) {
			var t = objeto.transform;
			Console.WriteLine("objeto " + objeto.name + (objeto.renderer?.material is Material m ? " material " + m : "")
				+ (t.rotation.eulerAngles != default ? " rotacao " + t.rotation.eulerAngles : "")
				+ (t.position != default ? " posicao " + t.position : ""));
		}
	}

	static void Menu(string nome) {//O script do menu com as texturas, skins e clipes que o inspetor poria
		var media = new GameObject("media");
		media.AddComponent<AudioSource>();
		// Every level that is not a scene needs a class of the same name in the game's assembly.
		var menu = new GameObject(nome).AddComponent(typeof(jogo).Assembly.GetType(nome));
		foreach (var campo in menu.GetType().GetFields())
			if (campo.FieldType == typeof(GameObject)) campo.SetValue(menu, media);
			else if (campo.FieldType.IsSubclassOf(typeof(UnityEngine.Object))) {
				var arte = (UnityEngine.Object)Activator.CreateInstance(campo.FieldType);
				arte.name = campo.Name;
				campo.SetValue(menu, arte);
			}
	}

	static void Cena(string personagem) {//Uma so montagem para as tres cenas
		new GameObject("Main Camera");
		var p = new GameObject(personagem) { tag = personagem };
		var j = p.AddComponent<jogo>();
		p.AddComponent<Dicas>().dicas = Lista("Dica ", 5, d => d);
		p.AddComponent<Drag>().dragabble = true;
		j.skinLegenda = Arte<GUISkin>("skinLegenda");
		j.generos = Lista("genero", 2, Arte<GUISkin>);
		j.imagem = Arte<Texture2D>("imagem");
		j.boca = new[] { Objeto("bocaFeminina"), Objeto("bocaMasculina") };
		// The y values sit just below the labels in jogo.OnGUI, for example Pele at 105 and its
		// buttons at 140.
		j.trocaPele = Textura("pele", 4, 140, Objeto("cabeca"));
		j.trocaNariz = Troca("nariz", 3, 220);
		j.trocaOlho = Textura("olhos", 3, 310, Objeto("olhos"));
		j.trocaCabelosFeminino = Troca("cabeloFeminino", 2, 385);
		j.trocaCabelosMasculino = Troca("cabeloMasculino", 2, 385);
		// Both hair sets share this parent, so one colour choice paints both of them.
		var cabelos = new GameObject("cabelos");//Pai sem render: pinta as partes pelo AlteraMaterial
		cabelos.AddComponent<AlteraMaterial>().objetos = j.trocaCabelosFeminino.objetos.Concat(j.trocaCabelosMasculino.objetos).ToArray();
		j.trocaCabelosCor = Textura("corCabelo", 3, 465, cabelos);
		j.trocaRoupa = Troca("roupa", 2, 545);
	}

	static AlteraTextura Textura(string nome, int n, int y, GameObject objeto) => new AlteraTextura { texturas = Lista(nome, n, Arte<GUISkin>),
		materiais = Lista(nome, n, Arte<Material>), posicaoInicial = new Vector2(20, y), tamanho = 30, espacoEntre = 5, linhas = 1, objeto = objeto };

	static AlteraObjeto Troca(string nome, int n, int y) => new AlteraObjeto { texturas = Lista(nome, n, Arte<GUISkin>),
		objetos = Lista(nome, n, Objeto), posicaoInicial = new Vector2(20, y), tamanho = 30, espacoEntre = 5 };

	/// <summary>
	/// Names are the prefix plus the index, for example nariz0, nariz1 and nariz2.
	/// </summary>
	static T[] Lista<T>(string nome, int n, Func<string, T> cria) => Enumerable.Range(0, n).Select(a => cria(nome + a)).ToArray();

	static T Arte<T>(string nome) where T : UnityEngine.Object, new() => new T { name = nome };//Arte em branco, so com nome

	static GameObject Objeto(string nome) {
		var objeto = new GameObject(nome);
		objeto.AddComponent<Renderer>();
		return objeto;
	}
}
