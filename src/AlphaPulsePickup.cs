/*
 * An empty component with no fields or behaviour of its own.
 */
using System;


[System.Serializable]
public class AlphaPulsePickup : UnityEngine.MonoBehaviour
{
	public AlphaPulsePickup()
	{
	}
}
