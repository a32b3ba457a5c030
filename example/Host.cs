// The host's part, as Unity's player would play it: builds a part's scene from the part's real
// classes, reads input lines, runs frames and prints what the engine is asked to do and what is on screen.
extern alias part1;
extern alias part2;
using System;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;

/// <summary>
/// Only the scene table lives on a Host; the engine's state is static and shared, so a new Host
/// replaces whatever an earlier one left.
/// </summary>
public class Host
{
	/// <summary>
	/// Level names the chosen part can load, each with the method that builds its objects; a name
	/// missing here can still be asked for but is never loaded.
	/// </summary>
	readonly Dictionary<string, Action> scenes;

	public Host(string part, string scene)
	{
		// Resets before building, so prefs, screen size, platform and time scale from an earlier
		// Host or test do not leak into this one.
		Engine.Reset();
		// The part decides which scenes exist: 001_part has only anasayfa, and any other part name
		// throws.
		scenes = part == "001_part"
			? new Dictionary<string, Action> { { "anasayfa", Anasayfa1 } }
			: part == "002_GoogleMobileAds"
			? new Dictionary<string, Action> { { "anasayfa", Anasayfa2 }, { "loading", Loading }, { "soru", Soru }, { "oyun", Oyun } }
			: throw new ArgumentException("no part " + part);
		// Building a scene only adds objects; Awake and Start run on the first Engine.Frame, so a
		// field set between here and that frame is in place for them.
		Load(scene);
	}

	public static void Main(string[] args)
	{
		var host = new Host(args[0], args[1]);
		// Reads commands until end of input; each line is run on its own.
		for (string line; (line = Console.ReadLine()) != null; )
			host.Execute(line);
	}

	void Load(string scene)
	{
		// Drops the old scene's objects and coroutines before the builder adds new ones; prefs,
		// time, screen and input are not touched, so they carry across loads.
		Engine.Clear();
		Application.loadedLevelName = scene;
		scenes[scene]();
	}

	public void Execute(string line)
	{
		// Empty entries are removed, so extra spaces are harmless and a blank line yields no words
		// and falls into the empty case.
		var w = line.Split(' ', StringSplitOptions.RemoveEmptyEntries);
		int n;
		switch (w.Length > 0 ? w[0] : "")
		{
			case "": break;
			case "screen": Screen.width = int.Parse(w[1]); Screen.height = int.Parse(w[2]); break;
			case "platform": Application.platform = Enum.Parse<RuntimePlatform>(w[1]); break;
			case "pref":
				// A value that parses as an int is stored as an int, so "pref carpma 3" answers
				// GetInt, while "pref dil eng" is a string and GetInt on it gives the default.
				if (int.TryParse(w[2], out n)) PlayerPrefs.SetInt(w[1], n);
				else PlayerPrefs.SetString(w[1], w[2]);
				break;
			case "mouse": Input.mousePosition = new Vector3(float.Parse(w[1]), float.Parse(w[2]), 0); break;
			// The mouse button counts as pressed for the next frame only; Engine.Frame clears
			// mouseDown when it ends.
			case "click": Execute("mouse " + w[1] + " " + w[2]); Input.mouseDown = true; break;
			case "touch":
				// With no fifth word the touch gets finger 0.
				var touch = new Touch { phase = Enum.Parse<TouchPhase>(w[1]), position = new Vector2(float.Parse(w[2]), float.Parse(w[3])), fingerId = w.Length > 4 ? int.Parse(w[4]) : 0 };
				// Touches add up until a frame consumes them, so several can reach the same frame;
				// Engine.Frame empties the array when it ends.
				Input.touches = Input.touches.Append(touch).ToArray();
				break;
			case "frame":
				// "frame" alone runs one frame; "frame 10" runs ten.
				for (n = w.Length > 1 ? int.Parse(w[1]) : 1; n > 0; n--)
					Frame();
				break;
			case "show": Show(); break;
			default: Console.WriteLine("unknown input: " + line); break;
		}
	}

	// As in Unity, a level asked for during the frame is loaded at its end, when the part has it.
	void Frame()
	{
		Engine.Frame();
		// Cleared before loading, so one request loads once and a new scene does not inherit it.
		var level = Application.levelToLoad;
		Application.levelToLoad = null;
		// A level the part lacks is dropped here, leaving only the LoadLevel line that
		// Application.LoadLevel printed.
		if (level != null && scenes.ContainsKey(level))
			Load(level);
	}

	static void Show()
	{
		// Only active objects are listed, so a deactivated camera disappears from the output;
		// prefs follow in key order, then the time scale, then the controls drawn by the last
		// frame's OnGUI.
		foreach (var g in Engine.Active())
			Console.WriteLine(g.name + " " + g.transform.position + " rot " + g.transform.eulerAngles + (g.components.Count > 0 ? ": " + string.Join(", ", g.components) : ""));
		foreach (var p in PlayerPrefs.values)
			Console.WriteLine("pref " + p.Key + " " + p.Value);
		Console.WriteLine("timeScale " + Time.timeScale);
		foreach (var control in GUI.drawn)
			Console.WriteLine(control);
	}

	static GameObject Add(string name, float x = 0, float y = 0, float z = 0)
	{
		// The GameObject constructor registers the object with the engine, so it is in the scene
		// as soon as it is made.
		var g = new GameObject(name);
		g.transform.position = new Vector3(x, y, z);
		return g;
	}

	// A GUITexture placed in the viewport at (x, y) and offset by its pixel inset.
	static GUITexture Graphic(string name, float x, float y, Rect inset)
	{
		// x and y are viewport fractions. Example on 800 by 480: kameradegistir at (1, 1) with
		// inset (-74, -74, 64, 64) covers x 726 to 790 and y 406 to 470, and pause at (0.5, 1)
		// covers x 368 to 432 over the same rows.
		var graphic = Add(name, x, y).AddComponent<GUITexture>();
		graphic.pixelInset = inset;
		return graphic;
	}

	/// <summary>
	/// The texture carries only a name, which is what GUI output prints for it.
	/// </summary>
	static Texture2D Art(string name) { return new Texture2D { name = name }; }

	void Anasayfa1()
	{
		Add("anasayfa").AddComponent<part1::anasayfa>().iconn = Art("icon");
		Graphic("anamenuyadon", 0, 0, new Rect(10, 10, 64, 64)).gameObject.AddComponent<anamenuyadon>();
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
		// Camera.main finds the first Camera on an active object, so the scene needs one for
		// screen rays.
		Add("Main Camera").AddComponent<Camera>();
		var cevap = Add("cevap");
		cevap.AddComponent<UILabel>().text = "Mouse";
		cevap.AddComponent<MouseAnswerChecker>().dill = cevap.GetComponent<UILabel>();
		// The quad and the link sit at z 1; a raycast takes the collider nearest by z among those
		// whose screen rect holds the point.
		var quad = Add("quad", 0, 0, 1);
		// Screen rect x 300 to 500 and y 200 to 280, with no flip of y, so the mouse at (400, 240)
		// is over it.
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

	void Oyun()
	{
		var araba = Add("araba").AddComponent<cameraa>();
		araba.FrontLeftWheel = Add("FrontLeftWheel").AddComponent<WheelCollider>();
		araba.FrontRightWheel = Add("FrontRightWheel").AddComponent<WheelCollider>();
		araba.anacamera = Add("anacamera").transform;
		araba.ustcamera = Add("ustcamera").transform;
		araba.arkacamera = Add("arkacamera").transform;
		// Only the main camera starts active, so Show lists it alone until the switch changes
		// which one is active.
		araba.ustcamera.active = araba.arkacamera.active = false;
		araba.guiTexture1 = Graphic("kameradegistir", 1, 1, new Rect(-74, -74, 64, 64));
		araba.kamerakuresi = Add("kamerakuresi");
		araba.sphere = Add("sphere");
		araba.kamerakuresi2 = Add("kamerakuresi2");
		araba.sphere2 = Add("sphere2");
		araba.txt = Add("txt").AddComponent<GUIText>();
		araba.pause = Art("pause");
		araba.direksiyon = Art("direksiyon");
		Add("cameraakontrol").AddComponent<cameraakontrol>().guitexture_pause = Graphic("pause", 0.5f, 1, new Rect(-32, -74, 64, 64));
		var reklam = Add("reklam");
		// Set before the first frame, where reklamiste's Awake reads it; every Awake runs before
		// any Start, so reklamgoster finds the ad whichever order the two are added in.
		reklam.AddComponent<reklamiste>().adUnitId = "oyun-interstitial";
		reklam.AddComponent<reklamgoster>();
	}
}
