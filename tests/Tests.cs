/*
 * Steps the engine stub frame by frame and checks what the fade, splatter and particle components
 * draw, remove and spawn.
 */
using UnityEngine;
using Xunit;

public class Tests
{
	static GameObject Play (params Component[] components) => Object.Instantiate (new () { components = [.. components] }, new (1, 2, 3), default);

	[Fact]
	public void ScreensFadeAndEnd ()
	{
		Play (new FadeInScript ());
		Play (new BloodSplatterCtrl (), new BloodSplatterEnd ());
		Engine.Frame (0.5f);
		Engine.Frame (1.5f);
		// Draws are listed in scene order, and at time 2 both fades are half done.
		Assert.Equal ([(null, -10, new Color (0, 0, 0, 0.5f)), (null, -1, new Color (1, 1, 1, 0.5f)), (null, 1, new Color (1, 1, 1, 1))], GUI.drawn);
		Engine.Frame (2);
		Engine.Frame (0.5f);
		Assert.Equal ([0, 0, 1], GUI.drawn.ConvertAll (draw => draw.color.a));
		Engine.Frame (0);
		Assert.Empty (GUI.drawn);
	}

	[Fact]
	public void ParticleSettingEnds ()
	{
		var effect = Play (new Light { intensity = 2 }, new ParticleSetting { PositionOffset = new (0, 1, 0), RandomRotation = true, SpawnEnd = new () });
		Play (new ParticleSetting ());
		Engine.Frame (1.5f);
		Assert.Equal (1.25f, effect.light.intensity);
		Assert.NotEqual (default, effect.transform.rotation);
		Engine.Frame (1.5f);
		// By time 3 both effects are expected to be gone, leaving just the spawned end object,
		// offset (0, 1, 0) from (1, 2, 3) and sharing the effect's rotation.
		Assert.Equal (effect.transform with { position = new (1, 3, 3) }, Assert.Single (Engine.scene).transform);
	}
}
