/*
 * Checks the game's scripts in a fresh Scene per test, run through Awake, OnEnable and Start by
 * the constructor, then advanced by frames of 0.1 seconds or by direct calls. Each test reads the
 * materials, meshes and statics the scripts change.
 */
using System;
using UnityEngine;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

public class JobTests
{
	private readonly Scene scene = new Scene();

	public JobTests()
	{
		// Statics outlive a test, so the sound and cloud settings a toggle test changed are put
		// back.
		AudioListener.volume = 1f;
		BasicSettings.mySettings[1] = 1;
		scene.Call("Awake");
		scene.Call("OnEnable");
		scene.Call("Start");
	}

	private static Material Material(Component component)
	{
		return ((Renderer)component.GetComponent(typeof(Renderer))).material;
	}

	[Fact]
	public void AlphaPulsePingPongsTheTint()
	{
		// Fifty frames bring Time.time to 5.0.
		scene.Frames(50);
		Color tint = Material(scene.pulse.transform).GetColor("_TintColor");
		Assert.Equal(0.75f, tint.r, 3);
		Assert.Equal(1f, tint.g, 3);
		Assert.Equal(0.5f, tint.b, 3);
		Assert.Equal(0.06f, tint.a, 3);
	}

	[Fact]
	public void AnyButtonToContinueBlinksWithTheSizeOfTheSine()
	{
		Assert.Equal(0f, Material(scene.prompt.transform).color.a);
		// Twenty frames bring Time.time to 2.0.
		scene.Frames(20);
		Assert.Equal(Math.Abs(Math.Sin(3.8)), Material(scene.prompt.transform).color.a, 3);
	}

	[Fact]
	public void AtlasShowsItsCellAndRemovesItself()
	{
		Vector2[] uvs = ((MeshFilter)scene.quad.GetComponent(typeof(MeshFilter))).mesh.uv;
		Assert.Equal(new[] { new Vector2(0.25f, 0f), new Vector2(0.5f, 0.5f), new Vector2(0.5f, 0f), new Vector2(0.25f, 0.5f) }, uvs);
		Assert.Null(scene.quad.GetComponent(typeof(Atlas)));
	}

	[Fact]
	public void BatteryRemovalEffectSinksFadesAndGoes()
	{
		Assert.Same(scene.mainCamera.transform, scene.effect.transform.parent);
		// Fifteen frames reach time 1.5; five more remove the effect, which Object's bool
		// conversion then reports as false.
		scene.Frames(15);
		Assert.Equal(-0.15f, scene.effect.transform.localPosition.y, 3);
		Assert.Equal(0.5f, Material(scene.effect.transform).color.a, 3);
		scene.Frames(5);
		Assert.False(scene.effect);
	}

	[Fact]
	public void AudioToggleShowsAndSwitchesTheSound()
	{
		// With volume 0 at OnEnable the toggle shows mat2; one ToggleAudio turns sound back on and
		// shows mat1.
		AudioListener.volume = 0f;
		scene.audioToggle.OnEnable();
		Assert.Same(scene.audioToggle.mat2, Material(scene.audioToggle));
		scene.audioToggle.ToggleAudio();
		Assert.Equal(1f, AudioListener.volume);
		Assert.True(scene.audioToggle.audioOn);
		Assert.Same(scene.audioToggle.mat1, Material(scene.audioToggle));
	}

	[Fact]
	public void CloudToggleShowsAndSwitchesTheSetting()
	{
		BasicSettings.mySettings[1] = 0;
		scene.cloudToggle.OnEnable();
		Assert.Same(scene.cloudToggle.mat2, Material(scene.cloudToggle));
		scene.cloudToggle.ToggleCloud();
		Assert.Equal(1, BasicSettings.mySettings[1]);
		Assert.True(scene.cloudToggle.cloudOn);
		Assert.Same(scene.cloudToggle.mat1, Material(scene.cloudToggle));
	}

	[Fact]
	public void BackButtonReturnsToTheMenu()
	{
		// Pressed returns to the menu from a state other than the store.
		scene.manager.SetState(typeof(TemplateState));
		scene.backButton.Pressed();
		Assert.IsType<MenuState>(scene.manager.currentState);
	}
}
