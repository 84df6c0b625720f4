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
		((Transform)((Component)this).transform).parent = ((Transform)((Camera)Camera.main).transform);
		removalMaterial = ((Renderer)((Renderer)GetComponent(typeof(Renderer)))).material;
	}

	public void Update()
	{
		float newY = ((Component)this).transform.localPosition.y - 0.01f;
		Vector3 position = ((Component)this).transform.localPosition;
		position.y = newY;
		((Component)this).transform.localPosition = position;
		if (endCounter >= 10)
		{
			float newAlpha = removalMaterial.color.a - 0.1f;
			Color color = removalMaterial.color;
			color.a = newAlpha;
			removalMaterial.color = color;
		}
		endCounter++;
		if (endCounter >= 20)
		{
			UnityEngine.Object.Destroy(((Component)this).gameObject);
		}
	}
}
