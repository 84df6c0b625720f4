/*
 * Swaps an object's Renderer material between mat1 and mat2, flipping UseMat1 first so the flag
 * names the material shown.
 */
using System;
using UnityEngine;


[System.Serializable]
public class MaterialToggle : MonoBehaviour
{
	public Material mat1;

	public Material mat2;

	public bool UseMat1 = true;

	public void Toggle()
	{
		UseMat1 = !UseMat1;
		((Renderer)GetComponent(typeof(Renderer))).material = UseMat1 ? mat1 : mat2;
	}

	public void ToggleCloudHack()
	{
		Toggle();
	}
}
