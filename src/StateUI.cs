/*
 * Places the store's buttons, grows and shrinks them, and reports which one a left click hits.
 * OnActivate must run first: it makes one holder per entry of buttonInfos, with the cloned prefab
 * as its first child, and the shown and sizes arrays that all later calls index in the same order.
 */
using System;
using UnityEngine;


[System.Serializable]
public class StateUI : MonoBehaviour
{
	public Camera cam;

	public UIbuttoninfo[] buttonInfos;

	public TextMesh xpText;

	private UnityScript.Lang.Array buttonObjects = new UnityScript.Lang.Array();

	private bool[] shown;

	private int[] sizes;

	/// <summary>
	/// Frames a grow or shrink takes; the scale is sizes over this.
	/// </summary>
	private const int animFrames = 5;

	public void OnActivate()
	{
		buttonObjects = new UnityScript.Lang.Array();
		shown = new bool[buttonInfos.Length];
		sizes = new int[buttonInfos.Length];
		foreach (UIbuttoninfo info in buttonInfos)
		{
			GameObject holder = new GameObject(info.name);
			holder.transform.position = cam.ScreenToWorldPoint(new Vector3(info.x * Screen.width, info.y * Screen.height, info.z)) + info.posOffset;
			holder.transform.rotation = Quaternion.Euler(info.rotateWhole);
			Transform button = (Transform)UnityEngine.Object.Instantiate(info.prefab, holder.transform.position, Quaternion.Euler(info.rotateButton));
			button.parent = holder.transform;
			if (!info.scale.Equals(Vector3.zero))
			{
				button.localScale = info.scale;
			}
			buttonObjects.Add(holder);
			show(buttonObjects.Count - 1, info.active, false);
		}
	}

	public UIbuttoninfo[] getButtonInfos()
	{
		return buttonInfos;
	}

	public UnityScript.Lang.Array getGameObjects()
	{
		return buttonObjects;
	}

	public void DeactivateButton(string name)
	{
		// A name not in buttonInfos gives index -1 and show throws.
		show(Array.FindIndex(buttonInfos, info => info.name == name), false, false);
	}

	public void ActivateButtonWithAnim(string name)
	{
		show(Array.FindIndex(buttonInfos, info => info.name == name), true, true);
	}

	public void DeactivateButtonWithAnim(string name)
	{
		show(Array.FindIndex(buttonInfos, info => info.name == name), false, true);
	}

	private void show(int index, bool on, bool withAnim)
	{
		shown[index] = on;
		// Without animation, or for a button with animate off, the size jumps straight to full or
		// zero.
		if (!withAnim || !buttonInfos[index].animate)
		{
			sizes[index] = on ? animFrames : 0;
		}
		GameObject holder = (GameObject)buttonObjects[index];
		// A hidden button stays active until its size reaches 0.
		holder.SetActive(on || sizes[index] > 0);
		holder.transform.localScale = Vector3.one * ((float)sizes[index] / animFrames);
	}

	public void updateXp()
	{
		xpText.text = PlayerWrapper.getGoldCoins().ToString();
	}

	public void Update()
	{
		for (int index = 0; index < buttonObjects.Count; index++)
		{
			// Steps each size one toward its target within 0 to 5; hiding from full scales 0.8,
			// 0.6, 0.4, 0.2, then 0 and inactive on the fifth Update.
			sizes[index] = Math.Max(0, Math.Min(animFrames, sizes[index] + (shown[index] ? 1 : -1)));
			show(index, shown[index], true);
		}
	}

	public UnityScript.Lang.Array OnUpdate()
	{
		if (!Input.GetMouseButtonDown(0))
		{
			return null;
		}
		Ray ray = cam.ScreenPointToRay(Input.mousePosition);
		RaycastHit hit;
		for (int index = 0; index < buttonObjects.Count; index++)
		{
			Collider collider = (Collider)((GameObject)buttonObjects[index]).transform.GetChild(0).GetComponent(typeof(Collider));
			// Tests shown, not activeSelf, so a shrinking button takes no clicks; the first hit in
			// buttonInfos order wins and comes back alone in an Array.
			if (shown[index] && collider.Raycast(ray, out hit, float.MaxValue))
			{
				UnityScript.Lang.Array pressed = new UnityScript.Lang.Array();
				pressed.Add(buttonInfos[index]);
				return pressed;
			}
		}
		return null;
	}

	public void exitUI()
	{
		foreach (GameObject holder in buttonObjects)
		{
			UnityEngine.Object.Destroy(holder);
		}
		buttonObjects.Clear();
	}
}
