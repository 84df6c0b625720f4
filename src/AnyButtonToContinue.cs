/*
 * Fades the material in and out by setting its alpha to the absolute sine of a timer that Awake
 * resets to zero.
 */
using System;
using UnityEngine;


[System.Serializable]
public class AnyButtonToContinue : MonoBehaviour
{
	private float timeSinceAwake;

	private Material myMaterial;

	public AnyButtonToContinue()
	{
	}

	public void Awake()
	{
		timeSinceAwake = 0f;
		myMaterial = ((Renderer)GetComponent(typeof(Renderer))).material;
		Color color = myMaterial.color;
		color.a = 0f;
		myMaterial.color = color;
	}

	public void Update()
	{
		float alpha = Mathf.Sin(timeSinceAwake);
		if (alpha < 0f)
		{
			alpha = -alpha;
		}
		Color color = myMaterial.color;
		color.a = alpha;
		myMaterial.color = color;
		// Doubling deltaTime makes one full fade, from 0 up to 1 and back, take about π/2 ≈ 1.57
		// seconds.
		timeSinceAwake += Time.deltaTime * 2f;
	}
}
