/*
 * A material toggle that reflects the stored cloud setting, where zero at index 1 means off, and
 * asks the state manager to flip it when pressed.
 */
using System;
using UnityEngine;


[System.Serializable]
public class CloudToggle : MaterialToggle
{
	public bool cloudOn;

	public CloudToggle()
	{
		cloudOn = true;
	}

	public void OnEnable()
	{
		if (BasicSettings.mySettings[1] == 0)
		{
			cloudOn = false;
		}
		else
		{
			cloudOn = true;
		}
		// Toggles only when the shown material disagrees with the stored setting.
		if (UseMat1)
		{
			if (!cloudOn)
			{
				ToggleCloudHack();
			}
		}
		else if (cloudOn)
		{
			ToggleCloudHack();
		}
	}

	public void ToggleCloud()
	{
		ToggleCloudHack();
		// The manager's return value, not a local flip, becomes the new state.
		cloudOn = StateManager.instance.ToggleCloud();
	}
}
