/*
 * Draws its texture over the whole screen on every GUI pass.
 */
using UnityEngine;

[System.Serializable]
public partial class BloodSplatterEnd : MonoBehaviour
{
	public Texture texture;
	public virtual void OnGUI ()
	{
		GUI.depth = 1;
		GUI.DrawTexture (new Rect (0, 0, Screen.width, Screen.height), texture);
	}
}
