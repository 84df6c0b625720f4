// Stand-in for the Google in-app billing plug-in, not a store and not the plug-in's code: it answers at once through its events.
// It holds the listing its caller gives it; a purchase answers failed (unpaid) unless a test sets purchaseAnswer, and Pending leaves it unanswered.
using System;
using System.Collections.Generic;

public static class GoogleIAB
{
	public enum Answer
	{
		Failed,
		Succeeded,
		Cancelled,
		Pending
	}

	public static List<GoogleSkuInfo> listing = new List<GoogleSkuInfo>();

	public static Answer purchaseAnswer = Answer.Failed;

	private static bool billingStarted;

	private static readonly List<string> owned = new List<string>();

	public static event Action billingSupportedEvent;

	public static event Action<GoogleSkuInfo[]> queryInventorySucceededEvent;

	public static event Action queryInventoryFailedEvent;

	public static event Action purchaseSucceededEvent;

	public static event Action purchaseFailedEvent;

	public static event Action purchaseCancelledEvent;

	public static void init()
	{
		billingStarted = true;
		billingSupportedEvent?.Invoke();
	}

	public static void queryInventory(string[] skus)
	{
		if (!billingStarted)
		{
			queryInventoryFailedEvent?.Invoke();
			return;
		}
		queryInventorySucceededEvent?.Invoke(listing.FindAll(sku => Array.IndexOf(skus, sku.productId) >= 0).ToArray());
	}

	public static void purchaseProduct(string productId)
	{
		if (purchaseAnswer == Answer.Cancelled)
		{
			purchaseCancelledEvent?.Invoke();
		}
		else if (purchaseAnswer == Answer.Succeeded && !owned.Contains(productId) && listing.Exists(sku => sku.productId == productId))
		{
			owned.Add(productId);
			purchaseSucceededEvent?.Invoke();
		}
		else if (purchaseAnswer != Answer.Pending)
		{
			purchaseFailedEvent?.Invoke();
		}
	}

	public static void consumeProduct(string productId)
	{
		owned.Remove(productId);
	}
}
