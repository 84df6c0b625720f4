using UnityEngine;


[System.Serializable]
public class AlphaPulse : MonoBehaviour
{
	private Material myMaterial;

	private float[] theValue;

	public AlphaPulse()
	{
		theValue = new float[4];
	}

	public void Awake()
	{
		Renderer renderer = ((Renderer)GetComponent(typeof(Renderer)));
		myMaterial = renderer.material;
		myMaterial.SetColor("_TintColor", new Color((float)0, (float)0, (float)1, (float)0));
	}

	public void Update()
	{
		theValue[0] = Mathf.PingPong(Time.time * 0.15f, (float)1);
		theValue[1] = Mathf.PingPong(Time.time * 0.2f, (float)1);
		theValue[2] = Mathf.PingPong(Time.time * 0.3f, (float)1);
		theValue[3] = Mathf.PingPong(Time.time * 0.1f, 0.07f);
		myMaterial.SetColor("_TintColor", new Color(theValue[0], theValue[1], theValue[2], theValue[3]));
	}
}
