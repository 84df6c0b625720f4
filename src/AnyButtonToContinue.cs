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
		timeSinceAwake = (float)0;
		myMaterial = ((Renderer)GetComponent(typeof(Renderer))).material;
		Color color = myMaterial.color;
		color.a = 0f;
		myMaterial.color = color;
	}

	public void Update()
	{
		float alpha = Mathf.Sin(timeSinceAwake);
		if ((alpha < (float)0))
		{
			alpha = -alpha;
		}
		Color color = myMaterial.color;
		color.a = alpha;
		myMaterial.color = color;
		timeSinceAwake += Time.deltaTime * (float)2;
	}
}
