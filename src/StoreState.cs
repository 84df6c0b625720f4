/*
 * Runs the in-app store screen as a state machine that advances one step per OnUpdate. OnActivate
 * resets every flag and shows a waiting message; the frames after it check billing support, query
 * the inventory, wait for the setProducts callbacks, then show priced pack buttons. A pack press
 * starts a purchase, and purchaseSuccess, purchaseFailed or purchaseAborted only set flags that
 * OnUpdate acts on later. A three-second message timer pauses the flow and then restores the
 * buttons, and a ten-second timeout turns an unanswered request into a connection error. When
 * neutralAndroid is set, every message is replaced with an empty string.
 */
using System;

using UnityEngine;


[System.Serializable]
public class StoreState : StateBase
{
	public Transform waitingTextTransform;

	private string errorMSG;

	private StateUI stateUI;

	private GameObject waitTextInstance;

	private GameObject errorTextInstance;

	private bool gotReplyFromStore = false;

	private bool canMakePayments = false;

	/// <summary>
	/// The one-shot flags below are each cleared the first time their step runs, so each step
	/// happens once per activation.
	/// </summary>
	private bool checkCanMakePayments = true;

	private bool checkProducts = true;

	/// <summary>
	/// Buttons and price labels are filled only on the first frame products are available.
	/// </summary>
	private bool showButtonsNow = true;

	/// <summary>
	/// True while the inventory query is pending; while it is set, OnUpdate only runs the timeout.
	/// </summary>
	private bool waitingAnswer = false;

	private bool gotProducts = false;

	private bool showError = false;

	/// <summary>
	/// Filled in OnActivate; indexes 0, 1 and 2 pair with the 2000, 5000 and 15000 buttons.
	/// </summary>
	private string[] productIdentifiers = new string[3];

	/// <summary>
	/// Set only by setProducts and null until that callback runs.
	/// </summary>
	private GoogleSkuInfo[] products;

	/// <summary>
	/// Set on a pack press; the purchase callbacks set gotPurchaseAnswer and purchaseSuccessed, and
	/// the next OnUpdate consumes them.
	/// </summary>
	private bool waitingPurchase = false;

	private bool gotPurchaseAnswer = false;

	private bool purchaseSuccessed = false;

	private bool showConvert = false;

	/// <summary>
	/// Seconds left to show a result message; while it is positive, checkTimer freezes the rest of
	/// OnUpdate.
	/// </summary>
	private float messageShowTimer;

	private bool storeError = false;

	/// <summary>
	/// The pending reward is held from the press until a successful answer, when makePurchase adds
	/// it to the player and zeroes it.
	/// </summary>
	private int coinsPurchased = 0;

	private float moneySpent = 0f;

	/// <summary>
	/// Counts down only in checkTimeout and goes back to maxtimeout on each reset.
	/// </summary>
	private float timeout = 10f;

	private float maxtimeout = 10f;

	/// <summary>
	/// Id of the pending purchase, passed to consumeProduct after success.
	/// </summary>
	private string purchaseToDestroy = string.Empty;

	public override void OnActivate(object param)
	{
		base.OnActivate(param);
		StateManager.instance.LogFlurry("Store Menu ENTERED", false);
		productIdentifiers[0] = "com.melvifen.pinwar.inapp.001";
		productIdentifiers[1] = "com.melvifen.pinwar.inapp.002";
		productIdentifiers[2] = "com.melvifen.pinwar.inapp.003";
		StateManager.instance.SwitchGrids(0, true);
		((TargetLocator)Camera.main.GetComponent(typeof(TargetLocator))).SetLocator(((StateUI)gameObject.GetComponent(typeof(StateUI))).cam.transform);
		stateUI = (StateUI)gameObject.GetComponent(typeof(StateUI));
		stateUI.OnActivate();
		stateUI.updateXp();
		// Pack buttons start hidden and appear only once the store returns those products.
		stateUI.DeactivateButton("2000");
		stateUI.DeactivateButton("5000");
		stateUI.DeactivateButton("15000");
		// Removing leftovers first lets showWaitingText create a fresh instance instead of
		// returning early.
		hideWaitText();
		hideErrorText();
		showWaitingText();
		// Resetting every flag makes reopening the store repeat the whole check, query and show
		// sequence.
		gotProducts = false;
		showButtonsNow = true;
		checkCanMakePayments = true;
		checkProducts = true;
		showError = false;
		gotPurchaseAnswer = false;
		waitingPurchase = false;
		gotReplyFromStore = false;
		canMakePayments = false;
		waitingAnswer = false;
		resetTimeout();
	}

	public override void OnUpdate()
	{
		base.OnUpdate();
		// While a message is counting down, nothing below runs except the Escape check at the end.
		if (!checkTimer())
		{
			if (waitingPurchase)
			{
				// A callback's answer is handled on the next pass; until one arrives, only the
				// timeout advances.
				if (gotPurchaseAnswer)
				{
					if (purchaseSuccessed)
					{
						hideWaitText();
						makePurchase();
						waitingPurchase = false;
						gotPurchaseAnswer = false;
						waitingAnswer = false;
						stateUI.updateXp();
						// When these three seconds run out, checkTimer hides the wait text and
						// brings the pack buttons back.
						messageShowTimer = 3f;
						if (!StateManager.instance.neutralAndroid)
						{
							showWaitingText("Purchase successful!");
						}
						else
						{
							showWaitingText(string.Empty);
						}
						// Consumes the id saved at press time, then clears it.
						GoogleIAB.consumeProduct(purchaseToDestroy);
						purchaseToDestroy = string.Empty;
					}
					else
					{
						hideWaitText();
						waitingAnswer = false;
						waitingPurchase = false;
						gotPurchaseAnswer = false;

						// We don't want the error going to anyone as we don't make any money back
						// So we'll hide the error from neutralAndroid
						if (!StateManager.instance.neutralAndroid)
						{
							errorMSG = "Purchase failed.";
						}
						else
						{
							errorMSG = string.Empty;
						}

						messageShowTimer = 3f;
						hideWaitText();
						showErrorText();
						// showError makes checkTimer remove the error text instead of the wait
						// text when the time is up.
						showError = true;
					}
				}
				else
				{
					checkTimeout();
				}
			}
			else
			{
				if (waitingAnswer)
				{
					checkTimeout();
				}
				else
				{
					if (checkCanMakePayments)
					{
						// Runs once; the billing-support value is read on this frame and acted on
						// from the next.
						checkCanMakePayments = !checkCanMakePayments;
						canMakePayments = StateManager.instance.IABillingSupported;
					}
					else
					{
						// No timer is set here, so this error stays for the rest of the
						// activation; showErrorText returns early on later frames because the
						// instance already exists.
						if (!canMakePayments)
						{
							if (!StateManager.instance.neutralAndroid)
							{
								errorMSG = "Can't make payments.\n\nMake sure you are connected\nto internet and have\npayments enabled.";
							}
							else
							{
								errorMSG = string.Empty;
							}

							showErrorText();
						}
						else
						{
							// Sends the query once; waitingAnswer then holds the flow in the
							// timeout branch until setProductsSuccess or setProductsFailed runs.
							if (checkProducts)
							{
								checkProducts = !checkProducts;
								waitingAnswer = true;
								showWaitingText();
								GoogleIAB.queryInventory(productIdentifiers);
							}
							else
							{
								// Reached after a failed query, or after a timeout that left
								// gotProducts false; the timeout's error text stays because
								// showErrorText keeps an existing instance.
								if (!gotProducts)
								{
									if (!StateManager.instance.neutralAndroid)
									{
										errorMSG = "Can't get products\nfrom the store.\n\nTry again later.";
									}
									else
									{
										errorMSG = string.Empty;
									}

									showErrorText();
								}
								else
								{
									hideWaitText();
									if (showButtonsNow)
									{
										showButtonsNow = !showButtonsNow;
										string[] prices = new string[3];
										// Products are matched by id suffix, each filling one
										// price slot and revealing its button; an unmatched slot
										// stays null and shows as an empty label.
										for (int productIndex = 0; productIndex < products.Length; productIndex++)
										{
											GoogleSkuInfo product = products[productIndex];
											if (product.productId.Contains(".003"))
											{
												prices[2] = product.price;
												stateUI.ActivateButtonWithAnim("15000");
											}
											else if (product.productId.Contains(".002"))
											{
												prices[1] = product.price;
												stateUI.ActivateButtonWithAnim("5000");
											}
											else if (product.productId.Contains(".001"))
											{
												prices[0] = product.price;
												stateUI.ActivateButtonWithAnim("2000");
											}
										}
										// An empty list shows an error but still falls through
										// with no buttons to press.
										if (products.Length <= 0)
										{
											if (!StateManager.instance.neutralAndroid)
											{
												showErrorText("Check your internet connection.");
											}
											else
											{
												showErrorText(string.Empty);
											}
										}
										// Pairs the UI button infos with their game objects and
										// writes the amount, price and tagline into the children
										// of each platinum button.
										UIbuttoninfo[] buttonInfos = stateUI.getButtonInfos();
										GameObject buttonObject = null;
										UnityScript.Lang.Array buttonObjects = stateUI.getGameObjects();
										int buttonIndex = 0;
										foreach (UIbuttoninfo buttonInfo in buttonInfos)
										{
											buttonObject = buttonObjects[buttonIndex] as GameObject;
											foreach (Transform child in buttonObject.transform)
											{
												if (buttonInfo.command.Equals("platinum"))
												{
													if (buttonInfo.name.Equals("2000"))
													{
														((TextMesh)child.FindChild("Ammount").GetComponent(typeof(TextMesh))).text = "+2000";
														((TextMesh)child.FindChild("Price").GetComponent(typeof(TextMesh))).text = prices[0] + string.Empty;
														((TextMesh)child.FindChild("MarketingText").GetComponent(typeof(TextMesh))).text = "Unlock some tables";
													}
													else if (buttonInfo.name.Equals("5000"))
													{
														((TextMesh)child.FindChild("Ammount").GetComponent(typeof(TextMesh))).text = "+5000";
														((TextMesh)child.FindChild("Price").GetComponent(typeof(TextMesh))).text = prices[1] + string.Empty;
														((TextMesh)child.FindChild("MarketingText").GetComponent(typeof(TextMesh))).text = "Unlock everything!";
													}
													else if (buttonInfo.name.Equals("15000"))
													{
														((TextMesh)child.FindChild("Ammount").GetComponent(typeof(TextMesh))).text = "+15000";
														((TextMesh)child.FindChild("Price").GetComponent(typeof(TextMesh))).text = prices[2] + string.Empty;
														((TextMesh)child.FindChild("MarketingText").GetComponent(typeof(TextMesh))).text = "Unlock everything, and\nkeep plenty for future!";
													}
												}
												buttonIndex++;
											}
										}
									}
								}
							}
						}
					}
					// Presses are polled only here, so they are ignored while a store answer, a
					// purchase or a message is pending.
					UnityScript.Lang.Array pressedButtons = ((StateUI)gameObject.GetComponent(typeof(StateUI))).OnUpdate();
					if (pressedButtons != null)
					{
						// Only the first pressed button is handled each frame.
						UIbuttoninfo pressed = pressedButtons.Shift() as UIbuttoninfo;
						if (pressed.command.Equals("back"))
						{
							StateManager.instance.SetLastState();
						}
						else
						{
							if (pressed.command.Equals("platinum"))
							{
								// From the next frame, the purchase branch and its ten-second
								// timeout take over.
								waitingPurchase = true;
								resetTimeout();
								int coins = 0;
								GoogleSkuInfo selectedProduct = null;
								// Finds the product whose id matches the pressed button; e.g.
								// pressing 5000 with the second identifier present gives 5000
								// coins and 1.99 spent.
								for (int productIndex = 0; productIndex < products.Length; productIndex++)
								{
									if (products[productIndex].productId.Equals(productIdentifiers[0]) && pressed.name.Equals("2000"))
									{
										coins = 2000;
										moneySpent = 0.99f;
										selectedProduct = products[productIndex];
										StateManager.instance.LogFlurry("2000 BOUGHT", false);
										break;
									}
									else if (products[productIndex].productId.Equals(productIdentifiers[1]) && pressed.name.Equals("5000"))
									{
										coins = 5000;
										moneySpent = 1.99f;
										selectedProduct = products[productIndex];
										StateManager.instance.LogFlurry("5000 BOUGHT", false);
										break;
									}
									else if (products[productIndex].productId.Equals(productIdentifiers[2]) && pressed.name.Equals("15000"))
									{
										coins = 15000;
										moneySpent = 3.99f;
										selectedProduct = products[productIndex];
										StateManager.instance.LogFlurry("15000 BOUGHT", false);
										break;
									}
								}
								coinsPurchased = coins;
								// Coins and spend are only recorded here; makePurchase grants them
								// after purchaseSuccess.
								GoogleIAB.purchaseProduct(selectedProduct.productId);
								purchaseToDestroy = selectedProduct.productId;
								// Buttons stay hidden until checkTimer restores them after the
								// result message.
								hideStoreButtons();
								if (!StateManager.instance.neutralAndroid)
								{
									showWaitingText("Confirming purchase...\nPlease don't turn off the game!");
								}
								else
								{
									showWaitingText(string.Empty);
								}
							}
						}
					}
				}
			}
		}
		// Escape leaves the store on any frame, even while a purchase or message is pending.
		if (Input.GetKeyDown(KeyCode.Escape))
		{
			StateManager.instance.SetLastState();
		}
	}

	public override void resetTimeout()
	{
		timeout = maxtimeout;
	}

	/// <summary>
	/// Destroys both message objects so none carry over into the next state.
	/// </summary>
	public override void OnDeactivate()
	{
		base.OnDeactivate();
		((StateUI)gameObject.GetComponent(typeof(StateUI))).exitUI();
		hideWaitText();
		hideErrorText();
	}

	/// <summary>
	/// Error and wait texts never coexist: any wait text is removed, and an existing error text is
	/// kept unchanged, so a new error is ignored until that one is hidden.
	/// </summary>
	public override void showErrorText()
	{
		if (waitTextInstance)
		{
			hideWaitText();
		}
		if (errorTextInstance)
		{
			return;
		}
		// Spawns a copy of the prefab at the centre of the UI camera's view on its near plane,
		// then sets its rotation to x 90, y 0, z 0 one axis at a time.
		errorTextInstance = (GameObject)UnityEngine.Object.Instantiate(waitingTextTransform.gameObject, stateUI.cam.ScreenToWorldPoint(new Vector3(Screen.width * 0.5f, Screen.height * 0.5f, stateUI.cam.nearClipPlane)), stateUI.cam.transform.rotation);
		Quaternion rotation = errorTextInstance.transform.rotation;
		Vector3 angles = rotation.eulerAngles;
		angles.x = 90f;
		rotation.eulerAngles = angles;
		errorTextInstance.transform.rotation = rotation;
		rotation = errorTextInstance.transform.rotation;
		angles = rotation.eulerAngles;
		angles.y = 0f;
		rotation.eulerAngles = angles;
		errorTextInstance.transform.rotation = rotation;
		rotation = errorTextInstance.transform.rotation;
		angles = rotation.eulerAngles;
		angles.z = 0f;
		rotation.eulerAngles = angles;
		errorTextInstance.transform.rotation = rotation;
		// The message comes from errorMSG, so callers set it before calling.
		if (!StateManager.instance.neutralAndroid)
		{
			((TextMesh)errorTextInstance.transform.GetChild(0).GetComponent(typeof(TextMesh))).text = "Error: " + errorMSG;
		}
		else
		{
			((TextMesh)errorTextInstance.transform.GetChild(0).GetComponent(typeof(TextMesh))).text = string.Empty;
		}
	}

	/// <summary>
	/// Same as the version without a parameter, but shows the given text after the prefix.
	/// </summary>
	public override void showErrorText(string text)
	{
		if (waitTextInstance)
		{
			hideWaitText();
		}
		if (errorTextInstance)
		{
			return;
		}
		errorTextInstance = (GameObject)UnityEngine.Object.Instantiate(waitingTextTransform.gameObject, stateUI.cam.ScreenToWorldPoint(new Vector3(Screen.width * 0.5f, Screen.height * 0.5f, stateUI.cam.nearClipPlane)), stateUI.cam.transform.rotation);
		Quaternion rotation = errorTextInstance.transform.rotation;
		Vector3 angles = rotation.eulerAngles;
		angles.x = 90f;
		rotation.eulerAngles = angles;
		errorTextInstance.transform.rotation = rotation;
		rotation = errorTextInstance.transform.rotation;
		angles = rotation.eulerAngles;
		angles.y = 0f;
		rotation.eulerAngles = angles;
		errorTextInstance.transform.rotation = rotation;
		rotation = errorTextInstance.transform.rotation;
		angles = rotation.eulerAngles;
		angles.z = 0f;
		rotation.eulerAngles = angles;
		errorTextInstance.transform.rotation = rotation;
		if (!StateManager.instance.neutralAndroid)
		{
			((TextMesh)errorTextInstance.transform.GetChild(0).GetComponent(typeof(TextMesh))).text = "Error: " + text;
		}
		else
		{
			((TextMesh)errorTextInstance.transform.GetChild(0).GetComponent(typeof(TextMesh))).text = string.Empty;
		}
	}

	/// <summary>
	/// Ends the pending purchase without granting coins; after three seconds checkTimer hides this
	/// message and restores the buttons.
	/// </summary>
	public override void purchaseAborted()
	{
		messageShowTimer = 3f;
		waitingPurchase = false;
		gotPurchaseAnswer = false;
		hideWaitText();
		if (!StateManager.instance.neutralAndroid)
		{
			showWaitingText("Purchase aborted...");
		}
		else
		{
			showWaitingText(string.Empty);
		}
	}

	/// <summary>
	/// Mirrors showErrorText: it removes any error text, keeps an existing wait text and otherwise
	/// shows the fixed connecting message.
	/// </summary>
	public override void showWaitingText()
	{
		if (errorTextInstance)
		{
			hideErrorText();
		}
		if (waitTextInstance)
		{
			return;
		}
		waitTextInstance = (GameObject)UnityEngine.Object.Instantiate(waitingTextTransform.gameObject, stateUI.cam.ScreenToWorldPoint(new Vector3(Screen.width * 0.5f, Screen.height * 0.5f, stateUI.cam.nearClipPlane)), stateUI.cam.transform.rotation);
		Quaternion rotation = waitTextInstance.transform.rotation;
		Vector3 angles = rotation.eulerAngles;
		angles.x = 90f;
		rotation.eulerAngles = angles;
		waitTextInstance.transform.rotation = rotation;
		rotation = waitTextInstance.transform.rotation;
		angles = rotation.eulerAngles;
		angles.y = 0f;
		rotation.eulerAngles = angles;
		waitTextInstance.transform.rotation = rotation;
		rotation = waitTextInstance.transform.rotation;
		angles = rotation.eulerAngles;
		angles.z = 0f;
		rotation.eulerAngles = angles;
		waitTextInstance.transform.rotation = rotation;
		if (!StateManager.instance.neutralAndroid)
		{
			((TextMesh)waitTextInstance.transform.GetChild(0).GetComponent(typeof(TextMesh))).text = "Connecting to store, please wait.";
		}
		else
		{
			((TextMesh)waitTextInstance.transform.GetChild(0).GetComponent(typeof(TextMesh))).text = string.Empty;
		}
	}

	/// <summary>
	/// Shows the text exactly as given, with no prefix and no neutralAndroid check; callers pass an
	/// empty string for that case.
	/// </summary>
	public override void showWaitingText(string text)
	{
		if (errorTextInstance)
		{
			hideErrorText();
		}
		if (waitTextInstance)
		{
			return;
		}
		waitTextInstance = (GameObject)UnityEngine.Object.Instantiate(waitingTextTransform.gameObject, stateUI.cam.ScreenToWorldPoint(new Vector3(Screen.width * 0.5f, Screen.height * 0.5f, stateUI.cam.nearClipPlane)), stateUI.cam.transform.rotation);
		Quaternion rotation = waitTextInstance.transform.rotation;
		Vector3 angles = rotation.eulerAngles;
		angles.x = 90f;
		rotation.eulerAngles = angles;
		waitTextInstance.transform.rotation = rotation;
		rotation = waitTextInstance.transform.rotation;
		angles = rotation.eulerAngles;
		angles.y = 0f;
		rotation.eulerAngles = angles;
		waitTextInstance.transform.rotation = rotation;
		rotation = waitTextInstance.transform.rotation;
		angles = rotation.eulerAngles;
		angles.z = 0f;
		rotation.eulerAngles = angles;
		waitTextInstance.transform.rotation = rotation;
		((TextMesh)waitTextInstance.transform.GetChild(0).GetComponent(typeof(TextMesh))).text = text;
	}

	/// <summary>
	/// DestroyImmediate makes the field test false right away, so a show method can create a new
	/// instance in the same frame.
	/// </summary>
	public override void hideWaitText()
	{
		if (waitTextInstance)
		{
			UnityEngine.Object.DestroyImmediate(waitTextInstance);
		}
	}

	public override void hideErrorText()
	{
		if (errorTextInstance)
		{
			UnityEngine.Object.DestroyImmediate(errorTextInstance);
		}
	}

	/// <summary>
	/// Both purchase callbacks only record the outcome; OnUpdate applies it on its next pass while
	/// waitingPurchase is set.
	/// </summary>
	public override void purchaseFailed()
	{
		purchaseSuccessed = false;
		gotPurchaseAnswer = true;
	}

	public override void purchaseSuccess()
	{
		purchaseSuccessed = true;
		gotPurchaseAnswer = true;
	}

	/// <summary>
	/// Adds the pending coins and spend to the player and zeroes them, so a repeat call adds
	/// nothing, then increments the pack count; e.g. a count of 5 logs "5th pack purchased".
	/// </summary>
	private void makePurchase()
	{
		PlayerWrapper.setGoldCoins(PlayerWrapper.getGoldCoins() + coinsPurchased);
		coinsPurchased = 0;
		PlayerWrapper.setMoneySpent(PlayerWrapper.getMoneySpent() + moneySpent);
		moneySpent = 0f;
		PlayerWrapper.setStatistic(GameStatistics.INAPP_PACKS_BOUGHT, PlayerWrapper.getStatistic(GameStatistics.INAPP_PACKS_BOUGHT) + 1);
		string packText = PlayerWrapper.getStatistic(GameStatistics.INAPP_PACKS_BOUGHT) + "th pack purchased";
		StateManager.instance.LogFlurry(packText, false);
	}

	/// <summary>
	/// Returns true while a message is still counting down; on the frame it reaches zero, it
	/// removes the message, shows the buttons again and returns false, so the rest of OnUpdate runs
	/// on that frame.
	/// </summary>
	private bool checkTimer()
	{
		if (messageShowTimer > 0f)
		{
			messageShowTimer -= Time.deltaTime;
			if (messageShowTimer > 0f)
			{
				return true;
			}
			// showError tells which of the two messages to remove.
			if (!showError)
			{
				hideWaitText();
			}
			else
			{
				showError = false;
				hideErrorText();
			}
			showStoreButtons();
		}
		return false;
	}

	private void showStoreButtons()
	{
		for (int productIndex = 0; productIndex < products.Length; productIndex++)
		{
			if (products[productIndex].productId.Equals(productIdentifiers[0]))
			{
				stateUI.ActivateButtonWithAnim("2000");
			}
			else if (products[productIndex].productId.Equals(productIdentifiers[1]))
			{
				stateUI.ActivateButtonWithAnim("5000");
			}
			else if (products[productIndex].productId.Equals(productIdentifiers[2]))
			{
				stateUI.ActivateButtonWithAnim("15000");
			}
		}
	}

	private void hideStoreButtons()
	{
		stateUI.DeactivateButtonWithAnim("2000");
		stateUI.DeactivateButtonWithAnim("5000");
		stateUI.DeactivateButtonWithAnim("15000");
	}

	/// <summary>
	/// Counts down only while time remains; at zero it swaps any text for a connection error and
	/// ends the inventory wait, then does nothing more until resetTimeout.
	/// </summary>
	private void checkTimeout()
	{
		if (timeout <= 0f)
		{
			return;
		}
		timeout -= Time.deltaTime;
		if (timeout > 0f)
		{
			return;
		}
		hideWaitText();
		hideErrorText();
		if (!StateManager.instance.neutralAndroid)
		{
			errorMSG = "Connection failed.\n\nTry again later.";
		}
		else
		{
			errorMSG = string.Empty;
		}
		showErrorText();
		waitingAnswer = false;
	}

	/// <summary>
	/// Both inventory callbacks end the wait and refill the timeout; OnUpdate reads gotProducts on
	/// its next pass.
	/// </summary>
	public override void setProductsSuccess()
	{
		waitingAnswer = false;
		resetTimeout();
		gotProducts = true;
	}

	public override void setProductsFailed()
	{
		waitingAnswer = false;
		resetTimeout();
		gotProducts = false;
	}

	/// <summary>
	/// Keeps the array reference that the button setup and the press handler read later.
	/// </summary>
	public override void setProducts(GoogleSkuInfo[] products)
	{
		this.products = products;
	}
}
