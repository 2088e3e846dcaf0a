/*
 * Offsets a spawned effect, optionally randomizes its rotation, dims any attached light each
 * frame, and after LifeTime seconds spawns SpawnEnd at its pose and destroys itself.
 */
using UnityEngine;

[System.Serializable]
public partial class ParticleSetting : MonoBehaviour
{
	public float LightIntensityMult, LifeTime;
	public bool RandomRotation;
	public Vector3 PositionOffset;
	public GameObject SpawnEnd;
	float timetemp;
	public ParticleSetting ()
	{
		// Negative, so an attached light loses 0.5 intensity per second by default.
		LightIntensityMult = -0.5f;
		LifeTime = 1;
	}

	public virtual void Start ()
	{
		timetemp = Time.time;
		gameObject.transform.position += PositionOffset;
		if (RandomRotation) {
			Quaternion rot;
			rot = gameObject.transform.rotation;
			// Each step copies one quaternion component from a separate random rotation, keeping
			// the others.
			rot.x = Random.rotation.x;
			gameObject.transform.rotation = rot;
			rot = gameObject.transform.rotation;
			rot.y = Random.rotation.y;
			gameObject.transform.rotation = rot;
			rot = gameObject.transform.rotation;
			rot.z = Random.rotation.z;
			gameObject.transform.rotation = rot;
		}
	}

	public virtual void Update ()
	{
		if (Time.time > timetemp + LifeTime) {
			if (SpawnEnd) {
				Instantiate (SpawnEnd, transform.position, transform.rotation);
			}
			Destroy (gameObject);
		}
		if (gameObject.light)
			light.intensity += LightIntensityMult * Time.deltaTime;
	}
}
