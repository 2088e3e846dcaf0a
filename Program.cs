/*
 * Places four effect objects at (5, 0, 0), steps ten half-second frames, and prints what each
 * frame draws and where the lights are.
 */
using UnityEngine;

var blood = new Texture { name = "blood" };
foreach (var components in new Component[][] { [new BloodSplatterEnd { texture = blood }], [new BloodSplatterCtrl { fadeTexture = blood }], [new FadeInScript { fadeTexture = new Texture { name = "black" } }], [new Light { intensity = 2 }, new ParticleSetting { PositionOffset = new (0, 1, 0), RandomRotation = true, SpawnEnd = new () { components = { new Light { intensity = 1 } } } }] })
	Object.Instantiate (new () { components = [.. components] }, new (5, 0, 0), default);
while (Time.time < 5) {
	Engine.Frame (0.5f);
	// obj.light goes through the implicit bool, so objects without a Light, or whose Light is
	// destroyed, are left out.
	System.Console.WriteLine ($"{Time.time}: {string.Join (", ", GUI.drawn.ConvertAll (draw => (draw.texture.name, draw.color.a, draw.depth)))}; {string.Join (", ", Engine.scene.FindAll (obj => obj.light).ConvertAll (obj => (obj.transform.position, obj.light.intensity)))}");
}
