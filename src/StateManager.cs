/*
 * Switches the game between the StateBase scripts in states and runs the current one each Update.
 * The static constructor hooks Google billing events once, and each hands its result to the
 * current state of the manager that last ran Awake, so Awake must come before any event.
 */
using System;
using UnityEngine;


[System.Serializable]
public class StateManager : MonoBehaviour
{
	public static StateManager instance;

	public StateBase[] states;

	public GameObject[] grids;

	public bool neutralAndroid;

	public bool IABillingSupported;

	public StateBase currentState;

	private StateBase lastState;

	static StateManager()
	{
		GoogleIAB.billingSupportedEvent += delegate { instance.IABillingSupported = true; };
		GoogleIAB.queryInventorySucceededEvent += delegate(GoogleSkuInfo[] products)
		{
			instance.currentState.setProducts(products);
			instance.currentState.setProductsSuccess();
		};
		GoogleIAB.queryInventoryFailedEvent += delegate { instance.currentState.setProductsFailed(); };
		GoogleIAB.purchaseSucceededEvent += delegate { instance.currentState.purchaseSuccess(); };
		GoogleIAB.purchaseFailedEvent += delegate { instance.currentState.purchaseFailed(); };
		GoogleIAB.purchaseCancelledEvent += delegate { instance.currentState.purchaseAborted(); };
	}

	public void Awake()
	{
		instance = this;
	}

	public void Start()
	{
		GoogleIAB.init();
		SetState(typeof(MenuState));
	}

	public void Update()
	{
		currentState.OnUpdate();
	}

	/// <summary>
	/// A type missing from states leaves currentState null and OnActivate throws; lastState takes
	/// the old state, null on the first call.
	/// </summary>
	public void SetState(Type state)
	{
		if (currentState)
		{
			currentState.OnDeactivate();
		}
		lastState = currentState;
		currentState = Array.Find(states, candidate => candidate.GetType() == state);
		currentState.OnActivate(null);
	}

	public void SetLastState()
	{
		SetState(lastState.GetType());
	}

	/// <summary>
	/// Any non-zero volume goes to 0, and 0 goes to 1; e.g. 0.5 becomes 0.
	/// </summary>
	public void ToggleSound()
	{
		AudioListener.volume = AudioListener.volume == 0f ? 1f : 0f;
	}

	public bool ToggleCloud()
	{
		BasicSettings.mySettings[1] = BasicSettings.mySettings[1] == 0 ? 1 : 0;
		return BasicSettings.mySettings[1] == 1;
	}

	public void LogFlurry(string eventName, bool timed)
	{
		Debug.Log(eventName);
	}

	public void SwitchGrids(int index, bool on)
	{
		grids[index].SetActive(on);
	}
}
