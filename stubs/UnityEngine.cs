// Stands in for Unity.
global using Vector3 = System.Numerics.Vector3;
global using Rect = System.Drawing.RectangleF;
using System.Collections.Generic;

namespace UnityEngine;

public class Object
{
	public string name;
	internal float dieAt = float.MaxValue;
	public static implicit operator bool (Object obj) => obj?.dieAt > Time.time;
	public static void Destroy (Object obj, float seconds = 0) => obj.dieAt = Time.time + seconds;
	public static GameObject Instantiate (GameObject original, Vector3 position, Quaternion rotation)
	{
		var copy = new GameObject { transform = new (position, rotation), components = original.components.ConvertAll (component => (Component) component.MemberwiseClone ()) };
		copy.components.ForEach (component => component.gameObject = copy);
		Engine.scene.Add (copy);
		return copy;
	}
}
public class GameObject : Object
{
	public Transform transform;
	public List<Component> components = [];
	internal bool started;
	public Light light => (Light) components.Find (component => component is Light);
}
public class Component : Object
{
	public GameObject gameObject;
	public Transform transform => gameObject.transform;
	public Light light => gameObject.light;
}
public class MonoBehaviour : Component { }
public class Light : Component { public float intensity; }
public class Texture : Object { }
public record struct Transform (Vector3 position, Quaternion rotation);
public record struct Quaternion (float x, float y, float z, float w);
public record struct Color (float r, float g, float b, float a)
{
	public static Color Lerp (Color a, Color b, float t) => new (a.r + (b.r - a.r) * (t = System.Math.Clamp (t, 0, 1)), a.g + (b.g - a.g) * t, a.b + (b.b - a.b) * t, a.a + (b.a - a.a) * t);
}
public static class Time { public static float time, deltaTime; }
/// <summary>
/// These are fixed values here, while Unity reports the real screen size.
/// </summary>
public static class Screen { public const int width = 800, height = 600; }
public static class Random
{
	/// <summary>
	/// The result is not normalised, unlike Unity's Random.rotation, which gives a unit quaternion.
	/// </summary>
	static float Next () => System.Random.Shared.NextSingle () - .5f;
	public static Quaternion rotation => new (Next (), Next (), Next (), Next ());
}
public static class GUI
{
	public static int depth;
	public static Color color;
	public static List<(Texture texture, int depth, Color color)> drawn = [];
	public static void DrawTexture (Rect position, Texture image) => drawn.Add ((image, depth, color));
}
public static class Engine
{
	public static List<GameObject> scene = [];
	public static void Frame (float deltaTime)
	{
		Time.time += Time.deltaTime = deltaTime;
		GUI.drawn.Clear ();
		foreach (var obj in scene.ToArray ()) {
			foreach (var component in obj.components)
				foreach (var name in new[] { obj.started ? "" : "Start", "FixedUpdate", "Update", "OnGUI" }) {
					GUI.color = new (1, 1, 1, 1);
					// Unlike Unity, only public methods are called here, and FixedUpdate runs once
					// per frame rather than on a fixed timestep.
					component.GetType ().GetMethod (name)?.Invoke (component, null);
				}
			obj.started = true;
		}
		scene.RemoveAll (obj => !obj);
	}
}
