/*
 * Pressing it switches the state manager to the menu state.
 */
using System;
using UnityEngine;


[System.Serializable]
public class BackButtonScript : MonoBehaviour
{
	public BackButtonScript()
	{
	}

	public void Pressed()
	{
		StateManager.instance.SetState(typeof(MenuState));
	}
}
