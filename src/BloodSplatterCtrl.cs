/*
 * Draws a full-screen texture tinted by a color fading from startColor to endColor over duration
 * seconds, then removes its object.
 */
using UnityEngine;

[System.Serializable]
public partial class BloodSplatterCtrl : MonoBehaviour
{
	public Texture fadeTexture;
	public Color startColor, endColor;
	public float duration;
	float t;
	Color currentColor;
	public BloodSplatterCtrl ()
	{
		startColor = new Color (1, 1, 1, 1);
		endColor = new Color (1, 1, 1, 0);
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
		GUI.depth = -1;
		GUI.color = currentColor;
		GUI.DrawTexture (new Rect (0, 0, Screen.width, Screen.height), fadeTexture);
	}

	public virtual void Update ()
	{
		// Lerp clamps the fraction, so after duration seconds the color stays at endColor.
		currentColor = Color.Lerp (startColor, endColor, (Time.time - t) / duration);
	}
}
