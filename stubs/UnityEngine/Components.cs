// Stand-in for the Unity engine: the built-in components and assets the scripts use, and raycasts.
using System.Linq;

namespace UnityEngine
{
	public class Texture : Object { }

	public class Texture2D : Texture { }

	public class Material : Object { }

	public class GUITexture : Component
	{
		// As in Unity: transform.position places it in the viewport, pixelInset offsets and sizes it in pixels.
		public Rect pixelInset;

		public bool HitTest(Vector3 screenPosition)
		{
			var p = transform.position;
			return new Rect(p.x * Screen.width + pixelInset.x, p.y * Screen.height + pixelInset.y, pixelInset.width, pixelInset.height).Contains(screenPosition);
		}
	}

	public class GUIText : Component
	{
		public string text;
		public int fontSize;
		public override string ToString() { return "GUIText \"" + text + "\" size " + fontSize; }
	}

	public class Renderer : Component
	{
		public Material material;
		public override string ToString() { return "Renderer " + (material ? material.name : "null"); }
	}

	// What a collider covers on screen, in pixels; the one nearest the camera, by z, is hit first.
	public class Collider : Component
	{
		public Rect rect;
	}

	public class WheelCollider : Collider
	{
		public float steerAngle;
		public override string ToString() { return "WheelCollider steer " + steerAngle; }
	}

	public struct Ray
	{
		public Vector3 origin;
	}

	public struct RaycastHit
	{
		public Collider collider;
	}

	public class Camera : Component
	{
		public static Camera main { get { return FindObjectOfType<Camera>(); } }
		public Ray ScreenPointToRay(Vector3 position) { return new Ray { origin = position }; }
	}

	public static class Physics
	{
		public static bool Raycast(Ray ray, out RaycastHit hitInfo)
		{
			hitInfo = new RaycastHit
			{
				collider = Engine.Components<Collider>()
					.Where(c => c.rect.Contains(ray.origin)).OrderBy(c => c.transform.position.z).FirstOrDefault()
			};
			return hitInfo.collider;
		}
	}
}
