// Stand-in for the Unity engine: immediate-mode GUI. It draws nothing; it keeps what was drawn.
using System.Collections.Generic;

namespace UnityEngine
{
	public class GUIStyle
	{
		public int fontSize;
	}

	public class GUISkin
	{
		public GUIStyle button = new GUIStyle();
	}

	public static class GUI
	{
		internal static GUISkin standard = new GUISkin();
		static GUISkin current;
		internal static float rotation;
		// What the last frame's OnGUI calls drew, one line a control.
		public static readonly List<string> drawn = new List<string>();
		public static Color backgroundColor = Color.white;

		public static GUISkin skin { get { return current ?? standard; } set { current = value; } }

		// GUI state starts anew for each OnGUI call.
		internal static void Begin()
		{
			current = null;
			backgroundColor = Color.white;
			rotation = 0;
		}

		static void Draw(string kind, Rect position, string content)
		{
			drawn.Add(kind + " " + position + " " + content + (rotation != 0 ? " rot " + rotation : ""));
		}

		// Pressed when mouse button 0 went down this frame inside the rect; GUI rects count y from the top.
		static bool Pressed(Rect position)
		{
			return Input.mouseDown && position.Contains(new Vector2(Input.mousePosition.x, Screen.height - Input.mousePosition.y));
		}

		public static bool Button(Rect position, string text)
		{
			Draw("Button", position, "\"" + text + "\" size " + skin.button.fontSize);
			return Pressed(position);
		}

		public static bool Button(Rect position, Texture image)
		{
			Draw("Button", position, image ? image.name : "null");
			return Pressed(position);
		}

		public static void Box(Rect position, string text) { Draw("Box", position, "\"" + text + "\""); }
		public static void Label(Rect position, string text) { Draw("Label", position, "\"" + text + "\""); }
		public static void DrawTexture(Rect position, Texture image) { Draw("DrawTexture", position, image ? image.name : "null"); }
	}

	public static class GUIUtility
	{
		public static void RotateAroundPivot(float angle, Vector2 pivot) { GUI.rotation += angle; }
	}
}
