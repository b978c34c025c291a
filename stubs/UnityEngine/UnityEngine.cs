// Substituto simples do motor Unity: so os membros que os scripts do jogo chamam,
// e os poucos que o hospedeiro (exemplo/) usa para carregar niveis, rodar quadros e clicar.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine {

public class Object {
	public string name;
	public override string ToString() => name;
}

public class Texture : Object {}
public class Texture2D : Texture {}
public class Material : Object {}
public class AudioClip : Object {}

public class GUIStyle {
	public int fontSize;
}

public class GUISkin : Object {
	public GUIStyle label = new(), button = new();
}

public record struct Vector2(float x, float y);

public record struct Vector3(float x, float y, float z) {
	public static implicit operator Vector2(Vector3 v) => new(v.x, v.y);
}

public struct Quaternion {
	public Vector3 eulerAngles;
}

public record struct Rect(float x, float y, float width, float height) {
	public Vector2 center => new(x + width/2, y + height/2);
	public bool Contains(Vector2 p) => p.x >= x && p.x < x + width && p.y >= y && p.y < y + height;
	public override string ToString() => $"({x}, {y}, {width}, {height})";
}

public class Transform {
	public Quaternion rotation;
	public Vector3 position;
	public void Translate(float x, float y, float z) { position = new(position.x + x, position.y + y, position.z + z); }
}

public class GameObject : Object {
	public static List<GameObject> objetos = new();//Objetos do nivel carregado; o hospedeiro limpa ao carregar outro
	public string tag;
	public bool active = true;
	public Transform transform = new();
	List<Component> componentes = new();

	public GameObject(string nome = null) {
		name = nome;
		objetos.Add(this);
	}

	public Renderer renderer => componentes.OfType<Renderer>().FirstOrDefault();
	public AudioSource audio => componentes.OfType<AudioSource>().FirstOrDefault();

	public T AddComponent<T>() where T : Component => (T)AddComponent(typeof(T));

	public Component AddComponent(Type tipo) {
		var componente = (Component)Activator.CreateInstance(tipo);
		componente.gameObject = this;
		componentes.Add(componente);
		return componente;
	}

	/// <summary>
	/// A method that no component has is silently skipped here, while Unity's default SendMessage
	/// logs an error.
	/// </summary>
	public void SendMessage(string metodo, object valor = null) {//Chama o metodo, publico ou privado, em cada componente
		foreach (var componente in componentes) {
			var m = componente.GetType().GetMethod(metodo, BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance);
			m?.Invoke(componente, m.GetParameters().Length == 0 ? null : new[] { valor });
		}
	}

	public static GameObject Find(string nome) => objetos.Find(o => o.active && o.name == nome);
}

public class Component : Object {
	public GameObject gameObject;
	public Transform transform => gameObject.transform;
}

public class MonoBehaviour : Component {
	public static void print(object mensagem) { Console.WriteLine(mensagem); }
}

public class Renderer : Component {
	public Material material;
}

public class AudioSource : Component {//Sem som: escreve qual clipe toca
	public AudioClip clip;
	public void Play() { Console.WriteLine("som " + clip); }
}

public static class GUI {
	static GUISkin padrao = new() { name = "padrao" }, atual;
	public static GUISkin skin { get => atual ?? padrao; set => atual = value; }//null volta a skin padrao
	public static Vector2? clique;//Clique posto pelo hospedeiro para o quadro
	public static List<(string tipo, string texto, Rect area)> desenhados = new();//O que o quadro desenhou

	public static void Label(Rect area, string texto) { desenhados.Add(("rotulo", texto, area)); }
	public static void DrawTexture(Rect area, Texture imagem) { desenhados.Add(("textura " + imagem, "", area)); }
	public static bool Button(Rect area, string texto) => Botao(area, texto, "botao " + skin);
	public static bool Button(Rect area, Texture imagem) => Botao(area, "", "botao " + skin + " " + imagem);

	static bool Botao(Rect area, string texto, string tipo) {//Verdadeiro so no quadro em que o clique cai nele
		desenhados.Add((tipo, texto, area));
		if (clique is not Vector2 ponto || !area.Contains(ponto)) return false;
		clique = null;
		return true;
	}
}

public static class Input {
	public static Vector3 mousePosition;
}

public static class Time {
	/// <summary>
	/// The value is fixed here, unlike Unity, where it changes every frame.
	/// </summary>
	public static float deltaTime = 0.02f;
}

public static class Screen {
	/// <summary>
	/// The size is fixed here, while Unity reports the actual window size.
	/// </summary>
	public static int width = 1024, height = 768;
}

public static class Application {//Os pedidos ficam para o hospedeiro cumprir depois do quadro
	public static string[] niveis;//Niveis da build, na ordem dos indices
	public static string nivelPedido;
	public static bool sair;
	public static void LoadLevel(string nome) { nivelPedido = nome; }
	public static void LoadLevel(int indice) { nivelPedido = niveis[indice]; }
	public static void Quit() { sair = true; }
}

}
