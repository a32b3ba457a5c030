// Stand-in for the Unity engine: the player loop, which the host drives one frame at a time.
using System.Collections;
using System.Collections.Generic;
using System.Linq;

namespace UnityEngine
{
	public static class Engine
	{
		public static readonly List<GameObject> objects = new List<GameObject>();
		static readonly List<Routine> routines = new List<Routine>();
		static int frame;

		class Routine
		{
			public MonoBehaviour owner;
			public IEnumerator steps;
			public int frame;
			public float time;
		}

		public static IEnumerable<GameObject> Active() { return objects.Where(g => g.active); }

		// The components of type T on the active objects.
		public static IEnumerable<T> Components<T>() { return Active().SelectMany(g => g.components).OfType<T>(); }

		static List<MonoBehaviour> Behaviours() { return Components<MonoBehaviour>().ToList(); }

		// Runs a coroutine up to its next yield: null waits a frame, WaitForSeconds game time.
		internal static void Resume(MonoBehaviour owner, IEnumerator steps)
		{
			if (!steps.MoveNext())
				return;
			var wait = steps.Current as WaitForSeconds;
			routines.Add(new Routine { owner = owner, steps = steps, frame = frame, time = Time.time + (wait == null ? 0 : wait.seconds) });
		}

		public static void Frame()
		{
			foreach (var b in Behaviours())
				if (!b.awoken) { b.awoken = true; b.Call("Awake"); }
			foreach (var b in Behaviours())
				if (!b.started) { b.started = true; b.Call("Start"); }
			if (Time.timeScale > 0)
				foreach (var b in Behaviours())
					b.Call("FixedUpdate");
			foreach (var b in Behaviours())
				b.Call("Update");
			foreach (var r in routines.ToArray())
				if (frame > r.frame && Time.time >= r.time && r.owner.active)
				{
					routines.Remove(r);
					Resume(r.owner, r.steps);
				}
			GUI.drawn.Clear();
			foreach (var b in Behaviours())
			{
				GUI.Begin();
				b.Call("OnGUI");
			}
			Time.time += 0.02f * Time.timeScale;
			frame++;
			Input.touches = new Touch[0];
			Input.mouseDown = false;
		}

		// Unloads the scene.
		public static void Clear()
		{
			objects.Clear();
			routines.Clear();
		}

		// Gives the engine back as a new player starts it.
		public static void Reset()
		{
			Clear();
			Screen.width = 800;
			Screen.height = 480;
			Application.platform = RuntimePlatform.WindowsPlayer;
			Application.levelToLoad = null;
			Input.mousePosition = new Vector3();
			PlayerPrefs.values.Clear();
			Time.timeScale = 1;
			GUI.standard = new GUISkin();
		}
	}
}
