/*
 * A material toggle that mirrors whether global audio is muted and flips the game's sound setting
 * when pressed.
 */
using System;
using UnityEngine;


[System.Serializable]
public class AudioToggle : MaterialToggle
{
	public bool audioOn;

	public AudioToggle()
	{
		audioOn = true;
	}

	public void OnEnable()
	{
		if (AudioListener.volume == 0f)
		{
			audioOn = false;
		}
		else
		{
			audioOn = true;
		}
		// Toggles only when the shown material disagrees with the current volume.
		if (UseMat1)
		{
			if (!audioOn)
			{
				Toggle();
			}
		}
		else if (audioOn)
		{
			Toggle();
		}
	}

	public void ToggleAudio()
	{
		Toggle();
		// The local flag is flipped by hand, while the manager changes the actual sound.
		audioOn = !audioOn;
		StateManager.instance.ToggleSound();
	}

}
