/*
 * Base of the game's states: StateManager calls OnActivate, OnUpdate and OnDeactivate as states
 * change, and forwards Google billing events to the current state's purchase and product handlers.
 * Every handler here does nothing, so a state overrides only those it needs.
 */
using System;
using UnityEngine;


[System.Serializable]
public class StateBase : MonoBehaviour
{
	public virtual void OnActivate(object param)
	{
	}

	public virtual void OnUpdate()
	{
	}

	public virtual void OnDeactivate()
	{
	}

	public virtual void resetTimeout()
	{
	}

	public virtual void showErrorText()
	{
	}

	public virtual void showErrorText(string text)
	{
	}

	public virtual void showWaitingText()
	{
	}

	public virtual void showWaitingText(string text)
	{
	}

	public virtual void hideWaitText()
	{
	}

	public virtual void hideErrorText()
	{
	}

	public virtual void purchaseAborted()
	{
	}

	public virtual void purchaseFailed()
	{
	}

	public virtual void purchaseSuccess()
	{
	}

	public virtual void setProductsSuccess()
	{
	}

	public virtual void setProductsFailed()
	{
	}

	public virtual void setProducts(GoogleSkuInfo[] products)
	{
	}
}
