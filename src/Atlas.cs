/*
 * Remaps the four UVs of this object's mesh to one rectangle of a texture atlas, then destroys
 * this component so nothing else runs.
 */
using System;
using UnityEngine;


[System.Serializable]
public class Atlas : MonoBehaviour
{
	public float xOffset;

	public float yOffset;

	public float myWidth;

	public float myHeight;

	public Atlas()
	{
	}

	public void Awake()
	{
		Vector2[] uvs = ((MeshFilter)GetComponent(typeof(MeshFilter))).mesh.uv;
		// Offsets count from the top edge, so V is flipped; e.g. yOffset 0.25 and myHeight 0.5
		// give V from 0.25 to 0.75.
		uvs[0] = new Vector2(xOffset, 1 - yOffset - myHeight);
		uvs[1] = new Vector2(myWidth + xOffset, 1 - yOffset);
		uvs[2] = new Vector2(myWidth + xOffset, 1 - yOffset - myHeight);
		uvs[3] = new Vector2(xOffset, 1 - yOffset);
		((MeshFilter)GetComponent(typeof(MeshFilter))).mesh.uv = uvs;
		UnityEngine.Object.Destroy(this);
	}
}
