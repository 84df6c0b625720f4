/*
 * Tests drive the store screen through a scripted scene whose Awake and OnEnable run in the
 * constructor, so each test gets a fresh scene. Each test enters StoreState, advances frames, and
 * then checks the visible buttons, texts, console log and player statistics. Fields on GoogleIAB
 * that are set before opening choose the purchase answer and the product listing.
 */
using System.IO;
using UnityEngine;
using Xunit;

public class StoreTests
{
	private readonly Scene scene = new Scene();

	/// <summary>
	/// Console output is redirected here so tests can assert on logged lines such as the
	/// store-entered message and the pack count.
	/// </summary>
	private readonly StringWriter log = new StringWriter();

	/// <summary>
	/// Button labels once the listing has loaded, in display order: the three packs, then back.
	/// </summary>
	private static readonly string[] allButtons = { "2000", "5000", "15000", "back" };

	public StoreTests()
	{
		System.Console.SetOut(log);
		scene.Call("Awake");
		scene.Call("OnEnable");
	}

	/// <summary>
	/// Runs Start before entering the store, then waits the three frames the first test shows the
	/// full listing needs.
	/// </summary>
	private void Open()
	{
		scene.Call("Start");
		scene.manager.SetState(typeof(StoreState));
		scene.Frames(3);
	}

	[Fact]
	public void AVisitListsThePacksAndAnUnpaidPurchaseFails()
	{
		scene.Call("Start");
		scene.manager.SetState(typeof(StoreState));
		Assert.Contains("Store Menu ENTERED", log.ToString());
		Assert.True(scene.manager.grids[0].activeSelf);
		Assert.Equal(new[] { "back" }, scene.Buttons());
		// Until the listing arrives, only back is shown, with the coin count and a waiting
		// message.
		Assert.Equal(new[] { PlayerWrapper.getGoldCoins().ToString(), "Connecting to store, please wait." }, scene.Texts());
		scene.Frames(3);
		Assert.Equal(scene.ui.cam.transform.position, scene.mainCamera.transform.position);
		Assert.Equal(allButtons, scene.Buttons());
		Assert.Equal(new[] { scene.ui.xpText.text, "+2000", "$0.99", "Unlock some tables", "+5000", "$1.99", "Unlock everything!", "+15000", "$3.99", "Unlock everything, and\nkeep plenty for future!" }, scene.Texts());
		scene.Click("2000");
		Assert.Contains("Confirming purchase...\nPlease don't turn off the game!", scene.Texts());
		scene.Frames(5);
		Assert.Equal(new[] { "back" }, scene.Buttons());
		Assert.Equal(new[] { scene.ui.xpText.text, "Error: Purchase failed." }, scene.Texts());
		// The error message hides the packs, and 31 more frames bring them back.
		scene.Frames(31);
		Assert.Equal(allButtons, scene.Buttons());
	}

	[Fact]
	public void APaidPurchaseAddsThePackAndIsConsumed()
	{
		GoogleIAB.purchaseAnswer = GoogleIAB.Answer.Succeeded;
		int coins = PlayerWrapper.getGoldCoins();
		float money = PlayerWrapper.getMoneySpent();
		int packs = PlayerWrapper.getStatistic(GameStatistics.INAPP_PACKS_BOUGHT);
		Open();
		scene.Click("5000");
		scene.Frames(1);
		Assert.Equal(new[] { (coins + 5000).ToString(), "Purchase successful!" }, scene.Texts());
		Assert.Equal(money + 1.99f, PlayerWrapper.getMoneySpent(), 3);
		Assert.Equal(packs + 1, PlayerWrapper.getStatistic(GameStatistics.INAPP_PACKS_BOUGHT));
		// With 4 packs bought before, this expects "5th pack purchased".
		Assert.Contains((packs + 1) + "th pack purchased", log.ToString());
		scene.Frames(31);
		// A second purchase of the same pack must succeed again, which shows the pack was
		// consumed: coins rise by 5000 twice.
		scene.Click("5000");
		scene.Frames(1);
		Assert.Equal(coins + 10000, PlayerWrapper.getGoldCoins());
	}

	[Fact]
	public void PacksTheStoreLacksStayHiddenAfterAMessage()
	{
		// Dropping the third listing entry leaves the 15000 button hidden once the message after
		// the click has cleared.
		GoogleIAB.listing.RemoveAt(2);
		Open();
		scene.Click("2000");
		scene.Frames(32);
		Assert.Equal(new[] { "2000", "5000", "back" }, scene.Buttons());
	}

	[Fact]
	public void EachPurchaseWaitsTheWholeTimeout()
	{
		GoogleIAB.purchaseAnswer = GoogleIAB.Answer.Pending;
		Open();
		scene.Click("2000");
		scene.Frames(70);
		// Ending the first attempt by hand after 70 frames shows that the second attempt gets its
		// own timeout: it is still confirming after 70 frames and fails only after 31 more.
		scene.store.purchaseFailed();
		scene.Frames(32);
		scene.Click("2000");
		scene.Frames(70);
		Assert.Equal(new[] { scene.ui.xpText.text, "Confirming purchase...\nPlease don't turn off the game!" }, scene.Texts());
		scene.Frames(31);
		Assert.Contains("Error: Connection failed.\n\nTry again later.", scene.Texts());
	}

	[Fact]
	public void ACancelledPurchaseSaysSo()
	{
		GoogleIAB.purchaseAnswer = GoogleIAB.Answer.Cancelled;
		Open();
		scene.Click("15000");
		scene.Frames(5);
		Assert.Equal(new[] { scene.ui.xpText.text, "Purchase aborted..." }, scene.Texts());
	}

	[Fact]
	public void WithoutBillingOrProductsTheStoreShowsAnError()
	{
		// Without Start, the store reports after two frames that payments can't be made.
		scene.manager.SetState(typeof(StoreState));
		scene.Frames(2);
		Assert.Contains("Error: Can't make payments.\n\nMake sure you are connected\nto internet and have\npayments enabled.", scene.Texts());
		GoogleIAB.listing.Clear();
		Open();
		Assert.Equal(new[] { scene.ui.xpText.text, "Error: Check your internet connection." }, scene.Texts());
		Assert.Equal(new[] { "back" }, scene.Buttons());
	}

	[Fact]
	public void BackAndEscapeLeaveTheStore()
	{
		Open();
		scene.Click("back");
		Assert.IsType<MenuState>(scene.manager.currentState);
		Assert.Empty(scene.Buttons());
		Assert.Equal(new[] { scene.ui.xpText.text }, scene.Texts());
		scene.manager.SetState(typeof(StoreState));
		scene.Press(KeyCode.Escape);
		Assert.IsType<MenuState>(scene.manager.currentState);
		Assert.Equal(new[] { scene.ui.xpText.text }, scene.Texts());
	}

	[Fact]
	public void NeutralAndroidBlanksTheMessages()
	{
		// This flag leaves the coin or xp text and blanks the store message, both before and after
		// a purchase.
		scene.manager.neutralAndroid = true;
		scene.Call("Start");
		scene.manager.SetState(typeof(StoreState));
		Assert.Equal(new[] { scene.ui.xpText.text, "" }, scene.Texts());
		scene.Frames(3);
		scene.Click("2000");
		scene.Frames(1);
		Assert.Equal(new[] { scene.ui.xpText.text, "" }, scene.Texts());
	}
}
