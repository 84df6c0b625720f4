// Unity's part for the scripts: builds in code the scene they expect and runs its frames as the engine would.
using System;
using System.Collections.Generic;
using UnityEngine;

public class Scene
{
	/// <summary>
	/// Product ids, each given a price in GoogleIAB.listing by the constructor.
	/// </summary>
	public static readonly string[] skus = { "com.melvifen.pinwar.inapp.001", "com.melvifen.pinwar.inapp.002", "com.melvifen.pinwar.inapp.003" };

	public Camera mainCamera;

	public StateManager manager;

	public StoreState store;

	public StateUI ui;

	public GameObject pulse, prompt, quad, effect;

	public AudioToggle audioToggle;

	public CloudToggle cloudToggle;

	public BackButtonScript backButton;

	/// <summary>
	/// Scripts in the order Add created them; Call, and so every frame, walks this list.
	/// </summary>
	private readonly List<MonoBehaviour> behaviours = new List<MonoBehaviour>();

	/// <summary>
	/// An inactive root keeps the templates under it, and their TextMeshes, out of
	/// FindObjectsOfType, while each Instantiate clone takes the template's own active flag and
	/// shows.
	/// </summary>
	private readonly Transform prefabs;

	public Scene()
	{
		// Clears root objects that FindObjectsOfType still reports from a Scene built earlier,
		// such as one per test; destroying a root marks its children too.
		foreach (Transform root in UnityEngine.Object.FindObjectsOfType(typeof(Transform)))
		{
			if (root.parent == null)
			{
				UnityEngine.Object.Destroy(root.gameObject);
			}
		}
		Time.time = 0f;
		// Resets static state a previous Scene may have changed: the clock, the purchase answer
		// and the product listing.
		GoogleIAB.purchaseAnswer = GoogleIAB.Answer.Failed;
		GoogleIAB.listing = new List<GoogleSkuInfo>
		{
			new GoogleSkuInfo { productId = skus[0], price = "$0.99" },
			new GoogleSkuInfo { productId = skus[1], price = "$1.99" },
			new GoogleSkuInfo { productId = skus[2], price = "$3.99" }
		};
		prefabs = new GameObject("Prefabs").transform;
		prefabs.gameObject.SetActive(false);

		mainCamera = (Camera)new GameObject("Main Camera").AddComponent(typeof(Camera));
		Camera.main = mainCamera;
		Add(mainCamera.gameObject, typeof(TargetLocator));

		GameObject storeScreen = new GameObject("Store");
		ui = (StateUI)Add(storeScreen, typeof(StateUI));
		ui.cam = (Camera)new GameObject("Store Camera").AddComponent(typeof(Camera));
		ui.cam.transform.position = new Vector3(0f, 0f, -1000f);
		ui.xpText = (TextMesh)new GameObject("Coins").AddComponent(typeof(TextMesh));
		Transform pack = Prefab("Pack", "Ammount", "Price", "MarketingText");
		// On the 800 by 480 screen the 2000 pack comes from screen point (160, 240), and a click
		// there casts a ray from (160, 240, -1000) along z; when the button sits at that point,
		// its clone's collider, 100 by 50 from the template's scale, takes rays with x from 110 to
		// 210 and y from 215 to 265.
		ui.buttonInfos = new UIbuttoninfo[] { Button("2000", "platinum", 0.2f, pack), Button("5000", "platinum", 0.5f, pack), Button("15000", "platinum", 0.8f, pack), Button("back", "back", 0.1f, Prefab("Back")) };
		// Lowers the back button to screen y 48, below the packs at y 240.
		ui.buttonInfos[3].y = 0.1f;
		store = (StoreState)Add(storeScreen, typeof(StoreState));
		store.waitingTextTransform = Prefab("WaitingText", "Text");

		manager = (StateManager)Add(new GameObject("StateManager"), typeof(StateManager));
		// StateManager.SetState takes the first entry of the exact type asked for, so each state
		// class is listed once.
		manager.states = new StateBase[] { (StateBase)Add(new GameObject("Menu"), typeof(MenuState)), store, (StateBase)Add(new GameObject("Template"), typeof(TemplateState)) };
		manager.grids = new GameObject[] { new GameObject("Grid") };
		manager.grids[0].SetActive(false);

		pulse = Thing(typeof(AlphaPulse)).gameObject;
		prompt = Thing(typeof(AnyButtonToContinue)).gameObject;
		quad = Thing(typeof(Atlas)).gameObject;
		((MeshFilter)quad.AddComponent(typeof(MeshFilter))).mesh = new Mesh { uv = new Vector2[4] };
		Atlas atlas = (Atlas)quad.GetComponent(typeof(Atlas));
		atlas.xOffset = 0.25f;
		atlas.yOffset = 0.5f;
		atlas.myWidth = 0.25f;
		atlas.myHeight = 0.5f;
		effect = Thing(typeof(BatteryRemovalEffect)).gameObject;
		((Renderer)effect.GetComponent(typeof(Renderer))).material.color = new Color(1f, 1f, 1f, 1f);
		audioToggle = (AudioToggle)Thing(typeof(AudioToggle));
		cloudToggle = (CloudToggle)Thing(typeof(CloudToggle));
		backButton = (BackButtonScript)Thing(typeof(BackButtonScript));
	}

	private MonoBehaviour Add(GameObject owner, Type script)
	{
		MonoBehaviour behaviour = (MonoBehaviour)owner.AddComponent(script);
		behaviours.Add(behaviour);
		return behaviour;
	}

	private MonoBehaviour Thing(Type script)
	{
		GameObject thing = new GameObject(script.Name);
		Material material = new Material();
		((Renderer)thing.AddComponent(typeof(Renderer))).material = material;
		MonoBehaviour behaviour = Add(thing, script);
		// For MaterialToggle scripts, mat1 is the material already on the Renderer, matching
		// UseMat1's initial true; mat2 is a fresh one.
		MaterialToggle toggle = behaviour as MaterialToggle;
		if (toggle != null)
		{
			toggle.mat1 = material;
			toggle.mat2 = new Material();
		}
		return behaviour;
	}

	private Transform Prefab(string name, params string[] texts)
	{
		GameObject prefab = new GameObject(name);
		// Parenting keeps the world position, here the origin.
		prefab.transform.parent = prefabs;
		prefab.transform.localScale = new Vector3(100f, 50f, 1f);
		prefab.AddComponent(typeof(Collider));
		foreach (string text in texts)
		{
			new GameObject(text).AddComponent(typeof(TextMesh)).transform.parent = prefab.transform;
		}
		return prefab.transform;
	}

	private static UIbuttoninfo Button(string name, string command, float x, Transform prefab)
	{
		return new UIbuttoninfo { name = name, command = command, x = x, y = 0.5f, prefab = prefab };
	}

	public void Call(string message)
	{
		foreach (MonoBehaviour behaviour in behaviours)
		{
			// GetMethod finds only a public method of that name; a script without one is skipped.
			System.Reflection.MethodInfo method = behaviour.GetType().GetMethod(message);
			// Object's bool conversion skips scripts destroyed earlier, such as Atlas once it
			// removes itself.
			if (behaviour && method != null)
			{
				method.Invoke(behaviour, null);
			}
		}
	}

	public void Frames(int count)
	{
		for (int frame = 0; frame < count; frame++)
		{
			Time.deltaTime = 0.1f;
			Time.time += Time.deltaTime;
			Call("Update");
			// Input lasts one frame: presses set before Frames are cleared after its first Update.
			Input.keysDown.Clear();
			Input.mouseButtonsDown.Clear();
		}
	}

	public void Click(string button)
	{
		UIbuttoninfo info = Array.Find(ui.buttonInfos, candidate => candidate.name == button);
		// Aims at the screen point StateUI placed the button from, e.g. 2000 gives (160, 240).
		Input.mousePosition = new Vector3(info.x * Screen.width, info.y * Screen.height, 0f);
		Input.mouseButtonsDown.Add(0);
		Frames(1);
	}

	public void Press(KeyCode key)
	{
		Input.keysDown.Add(key);
		Frames(1);
	}

	public List<string> Texts()
	{
		List<string> texts = new List<string>();
		// Only TextMeshes on objects active up their parent chain are listed, in creation order,
		// so prefab templates are left out.
		foreach (TextMesh text in UnityEngine.Object.FindObjectsOfType(typeof(TextMesh)))
		{
			texts.Add(text.text);
		}
		return texts;
	}

	public List<string> Buttons()
	{
		List<string> shown = new List<string>();
		// Holders are named after their UIbuttoninfo, and a hiding holder stays active until its
		// shrink ends.
		foreach (GameObject holder in ui.getGameObjects())
		{
			if (holder.activeSelf)
			{
				shown.Add(holder.name);
			}
		}
		return shown;
	}
}
