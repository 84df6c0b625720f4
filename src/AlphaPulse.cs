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
		myMaterial = ((Renderer)GetComponent(typeof(Renderer))).material;
		myMaterial.SetColor("_TintColor", new Color(0f, 0f, 1f, 0f));
	}

	public void Update()
	{
		theValue[0] = Mathf.PingPong(Time.time * 0.15f, 1f);
		theValue[1] = Mathf.PingPong(Time.time * 0.2f, 1f);
		theValue[2] = Mathf.PingPong(Time.time * 0.3f, 1f);
		theValue[3] = Mathf.PingPong(Time.time * 0.1f, 0.07f);
		myMaterial.SetColor("_TintColor", new Color(theValue[0], theValue[1], theValue[2], theValue[3]));
	}
}
