/*
 * Cycles the tint colour of this object's material every frame: red, green and blue ping-pong
 * between 0 and 1 at different speeds, while alpha stays faint, between 0 and 0.07.
 */
using UnityEngine;


[System.Serializable]
public class AlphaPulse : MonoBehaviour
{
	private Material myMaterial;

	private float[] tintChannels;

	public AlphaPulse()
	{
		tintChannels = new float[4];
	}

	public void Awake()
	{
		myMaterial = ((Renderer)GetComponent(typeof(Renderer))).material;
		// Starts as a fully transparent blue, which the first Update then overwrites.
		myMaterial.SetColor("_TintColor", new Color(0f, 0f, 1f, 0f));
	}

	public void Update()
	{
		tintChannels[0] = Mathf.PingPong(Time.time * 0.15f, 1f);
		tintChannels[1] = Mathf.PingPong(Time.time * 0.2f, 1f);
		tintChannels[2] = Mathf.PingPong(Time.time * 0.3f, 1f);
		tintChannels[3] = Mathf.PingPong(Time.time * 0.1f, 0.07f);
		myMaterial.SetColor("_TintColor", new Color(tintChannels[0], tintChannels[1], tintChannels[2], tintChannels[3]));
	}
}
