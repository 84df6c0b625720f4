using System;
using UnityEngine;

[System.Serializable]
public class UIbuttoninfo
{
	public string name = "UIButton";
	public float x;
	public float y;
	public float z = 1;
	public Transform prefab;
	public string command;
	public bool animate = true;
	public bool active = true;
	public Vector3 posOffset = new Vector3((float)0, (float)0, (float)0);
	public Vector3 scale = new Vector3((float)0, (float)0, (float)0);
	public Vector3 rotateWhole = new Vector3((float)0, (float)0, (float)0);
	public Vector3 rotateButton = new Vector3((float)0, (float)0, (float)0);

	public UIbuttoninfo()
	{
	}
}
