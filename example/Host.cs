// The host's part, as Unity's player would play it: builds a part's scene from the part's real
// classes, reads input lines, runs frames and prints what the engine is asked to do and what is on screen.
extern alias part1;
extern alias part2;
using System;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;

public class Host
{
	readonly Dictionary<string, Action> scenes;

	public Host(string part, string scene)
	{
		Engine.Reset();
		scenes = part == "001_part"
			? new Dictionary<string, Action> { { "anasayfa", Anasayfa1 } }
			: new Dictionary<string, Action> { { "anasayfa", Anasayfa2 }, { "loading", Loading }, { "soru", Soru } };
		Load(scene);
	}

	public static void Main(string[] args)
	{
		var host = new Host(args[0], args[1]);
		for (string line; (line = Console.ReadLine()) != null; )
			host.Execute(line);
	}

	void Load(string scene)
	{
		Engine.Clear();
		Application.loadedLevelName = scene;
		scenes[scene]();
	}

	public void Execute(string line)
	{
		var w = line.Split(' ', StringSplitOptions.RemoveEmptyEntries);
		int n;
		switch (w.Length > 0 ? w[0] : "")
		{
			case "": break;
			case "screen": Screen.width = int.Parse(w[1]); Screen.height = int.Parse(w[2]); break;
			case "platform": Application.platform = Enum.Parse<RuntimePlatform>(w[1]); break;
			case "pref":
				if (int.TryParse(w[2], out n)) PlayerPrefs.SetInt(w[1], n);
				else PlayerPrefs.SetString(w[1], w[2]);
				break;
			case "mouse": Input.mousePosition = new Vector3(float.Parse(w[1]), float.Parse(w[2]), 0); break;
			case "click": Execute("mouse " + w[1] + " " + w[2]); Input.mouseDown = true; break;
			case "touch":
				var touch = new Touch { phase = Enum.Parse<TouchPhase>(w[1]), position = new Vector2(float.Parse(w[2]), float.Parse(w[3])) };
				Input.touches = Input.touches.Append(touch).ToArray();
				break;
			case "frame":
				for (n = w.Length > 1 ? int.Parse(w[1]) : 1; n > 0; n--)
					Engine.Frame();
				break;
			case "show": Show(); break;
			default: Console.WriteLine("unknown input: " + line); break;
		}
	}

	static void Show()
	{
		foreach (var g in Engine.Active())
			Console.WriteLine(g.name + " " + g.transform.position + " rot " + g.transform.eulerAngles + ": " + string.Join(", ", g.components));
		foreach (var p in PlayerPrefs.values)
			Console.WriteLine("pref " + p.Key + " " + p.Value);
		Console.WriteLine("timeScale " + Time.timeScale);
		foreach (var control in GUI.drawn)
			Console.WriteLine(control);
	}

	static GameObject Add(string name, float x = 0, float y = 0, float z = 0)
	{
		var g = new GameObject(name);
		g.transform.position = new Vector3(x, y, z);
		return g;
	}

	static Texture2D Art(string name) { return new Texture2D { name = name }; }

	void Anasayfa1()
	{
		Add("anasayfa").AddComponent<part1::anasayfa>().iconn = Art("icon");
		var geri = Add("anamenuyadon");
		geri.AddComponent<GUITexture>().pixelInset = new Rect(10, 10, 64, 64);
		geri.AddComponent<anamenuyadon>();
	}

	void Anasayfa2()
	{
		Add("anasayfa").AddComponent<part2::anasayfa>();
	}

	void Loading()
	{
		var label = Add("ResultLabel");
		label.AddComponent<GUIText>().text = "Loading...";
		label.AddComponent<loadingyazidil>();
		label.AddComponent<yazicozunurluk>();
	}

	void Soru()
	{
		Add("Main Camera").AddComponent<Camera>();
		var cevap = Add("cevap");
		cevap.AddComponent<UILabel>().text = "Mouse";
		cevap.AddComponent<MouseAnswerChecker>().dill = cevap.GetComponent<UILabel>();
		var quad = Add("quad", 0, 0, 1);
		quad.AddComponent<Collider>().rect = new Rect(300, 200, 200, 80);
		quad.AddComponent<Renderer>().material = new Material { name = "quad" };
		var button = quad.AddComponent<ClickableQuadButton>();
		button.hiliteMaterial = new Material { name = "quad highlight" };
		button.target = cevap.transform;
		button.messageName = "OnClick";
		var link = Add("link", 0, 0, 1);
		link.AddComponent<Collider>().rect = new Rect(300, 60, 200, 40);
		var text = link.AddComponent<DynamicText>();
		text.text = "example.com/help";
		text.color = Color.black;
		link.AddComponent<ClickableURL>().url = "https://example.com/help";
	}
}
