/*
 * Each Update copies a target's position and rotation to this object; without a live target it
 * stays put.
 */
using System;
using UnityEngine;


[System.Serializable]
public class TargetLocator : MonoBehaviour
{
	private Transform target;

	public void SetLocator(Transform target)
	{
		this.target = target;
	}

	public void Update()
	{
		if (target)
		{
			transform.position = target.position;
			transform.rotation = target.rotation;
		}
	}
}
