/*
 * Serializable data for one UI button: its name, position, prefab, command and display flags,
 * offsets and rotations.
 */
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
	/// <summary>
	/// StoreState compares this with "back" and "platinum" to decide what a press does.
	/// </summary>
	public string command;
	public bool animate = true;
	public bool active = true;
	public Vector3 posOffset = Vector3.zero;
	public Vector3 scale = Vector3.zero;
	public Vector3 rotateWhole = Vector3.zero;
	public Vector3 rotateButton = Vector3.zero;

	public UIbuttoninfo()
	{
	}
}
