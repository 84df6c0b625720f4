// The start: plays every script of the game in a scene built in code, and prints what a player would see after each step.
using System;
using UnityEngine;

/// <summary>
/// Each message reaches every script Scene registered, in the order it added them, and all scripts
/// get Awake before any gets OnEnable, and OnEnable before Start.
/// </summary>
public static class Program
{
	private static Scene scene;

	public static void Main()
	{
		scene = new Scene();
		scene.Call("Awake");
		scene.Call("OnEnable");
		scene.Call("Start");
		Show("The menu");
		// Enters the store directly rather than by a click; SetState deactivates the menu first.
		scene.manager.SetState(typeof(StoreState));
		Show("The store opened");
		// Each frame adds 0.1 to Time.time, so these three frames move it from 0.0 to 0.3.
		scene.Frames(3);
		Show("The packs listed");
		scene.Click("2000");
		Show("A click on the 2000 pack");
		scene.Frames(5);
		// Scene set GoogleIAB.purchaseAnswer to Failed, so a purchase begun by the click is
		// answered through purchaseFailedEvent.
		Show("The store's answer: unpaid");
		scene.Frames(30);
		Show("The packs back after the message");
		scene.Press(KeyCode.Escape);
		Show("Escape");
		scene.audioToggle.ToggleAudio();
		scene.cloudToggle.ToggleCloud();
		Show("ToggleAudio and ToggleCloud");
		scene.backButton.Pressed();
		Show("BackButtonScript.Pressed");
	}

	private static void Show(string step)
	{
		Color tint = Material(scene.pulse).GetColor("_TintColor");
		Console.WriteLine("== " + step + " (time " + Time.time.ToString("0.0") + ")");
		Console.WriteLine("state: " + scene.manager.currentState.GetType().Name + "; coins: " + PlayerWrapper.getGoldCoins());
		// Newlines inside texts are printed as a backslash and n, so each step's texts stay on one
		// console line.
		Console.WriteLine("texts: " + string.Join(" | ", scene.Texts()).Replace("\n", "\\n"));
		Console.WriteLine("buttons: " + string.Join(", ", scene.Buttons()));
		Console.WriteLine("tint: " + tint.r + ", " + tint.g + ", " + tint.b + ", " + tint.a + "; prompt alpha: " + Material(scene.prompt).color.a);
		Console.Write("quad UVs:");
		foreach (Vector2 uv in ((MeshFilter)scene.quad.GetComponent(typeof(MeshFilter))).mesh.uv)
		{
			Console.Write(" (" + uv.x + ", " + uv.y + ")");
		}
		Console.WriteLine();
		// The condition uses Object's conversion to bool, which turns false once the effect has
		// been destroyed.
		Console.WriteLine(scene.effect ? "effect: height " + scene.effect.transform.localPosition.y + ", alpha " + Material(scene.effect).color.a : "effect: gone");
		Console.WriteLine("sound: " + AudioListener.volume + ", first material " + scene.audioToggle.UseMat1 + "; cloud: " + BasicSettings.mySettings[1] + ", first material " + scene.cloudToggle.UseMat1);
	}

	private static Material Material(GameObject owner)
	{
		// Every object made by Scene.Thing carries a Renderer; on one without, this throws.
		return ((Renderer)owner.GetComponent(typeof(Renderer))).material;
	}
}
