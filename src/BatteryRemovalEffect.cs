/*
 * Attaches itself to the main camera, drifts downward, fades out and destroys its object after
 * twenty frames.
 */
using System;
using UnityEngine;


[System.Serializable]
public class BatteryRemovalEffect : MonoBehaviour
{
	private Material removalMaterial;

	private int endCounter;

	public BatteryRemovalEffect()
	{
	}

	public void Awake()
	{
		// Parenting to the camera keeps the effect fixed on screen as the view moves.
		transform.parent = Camera.main.transform;
		removalMaterial = ((Renderer)GetComponent(typeof(Renderer))).material;
	}

	public void Update()
	{
		Vector3 position = transform.localPosition;
		position.y -= 0.01f;
		transform.localPosition = position;
		// Frames 10 to 19 each remove 0.1 alpha, so an opaque colour reaches 0 on the frame that
		// destroys it.
		if (endCounter >= 10)
		{
			Color color = removalMaterial.color;
			color.a -= 0.1f;
			removalMaterial.color = color;
		}
		endCounter++;
		if (endCounter >= 20)
		{
			UnityEngine.Object.Destroy(gameObject);
		}
	}
}
