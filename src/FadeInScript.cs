/*
 * Covers the screen with a texture tinted from opaque to transparent black over duration seconds,
 * at GUI depth -10 so it draws above overlays with higher depths.
 */
using UnityEngine;

[System.Serializable]
public partial class FadeInScript : MonoBehaviour
{
	public Texture fadeTexture;
	public Color startColor, endColor;
	public float duration;
	float t;
	Color currentColor;
	public FadeInScript ()
	{
		startColor = new Color (0, 0, 0, 1);
		endColor = new Color (0, 0, 0, 0);
		duration = 3.0f;
	}

	public virtual void Start ()
	{
		t = Time.time;		
		currentColor = startColor;
		Destroy (gameObject, duration + 1);
	}

	public virtual void OnGUI ()
	{
		GUI.depth = -10;
		GUI.color = currentColor;
		GUI.DrawTexture (new Rect (0, 0, Screen.width, Screen.height), fadeTexture);
	}

	public virtual void FixedUpdate ()
	{
		// Updated on fixed steps, so the fade advances per physics tick.
		currentColor = Color.Lerp (startColor, endColor, (Time.time - t) / duration);
	}
}
