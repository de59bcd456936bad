/*
 * Runs a tavern talk popup that either offers to hire a character or shows a gossip, which may
 * carry an item to sell or give away. OnHirePeasant and OnShowGossip fill in the portrait and
 * text, set talkType, the price and the item. They then pick a button layout and size the
 * scrolling text. Those fields persist until the player presses a button, when OnButtonTouchUp and
 * AcceptClicked read them to decide what Accept does. OnShow clears the previous talk's item
 * sprite and price widgets.
 */
using System;
using UnityEngine;

public class TalkPopupDialog : global::PopupDialog, ISliderMessagesReceiver
{
	public TalkPopupDialog()
	{}

	public override void OnInitialize()
	{
		base.OnInitialize();

		textSlider.SetMessagesReceiver(this);

		infoText.SetCharacterSize(infoText.characterSize * Belvilor.CharacterSize);
		hirePrice.SetCharacterSizePercent(Belvilor.CharacterSize);
		dailyPrice.SetCharacterSizePercent(Belvilor.CharacterSize);
		hireSpriteText.EnlargeCharacterSize(Belvilor.CharacterSize);
		priceSpriteText.EnlargeCharacterSize(Belvilor.CharacterSize);

		// Each button's Id is its array index, so the array order must match the ButtonId enum.
		for(int i = 0; i < button.Length; i++)
		{
			button[i].Id = i;
			button[i].SetMessagesReceiver(this);
		}
	}

	public void OnHirePeasant(TavernGuy guy)
	{
		Activate();

		specialistImage.LoadTexture(guy.TextureName, guy.GetTextureFolder());
		ChangeFrame((int) guy.Type);
		talkType = TalkType.HireTalk;

		infoText.maxWidth = 7.0f;
		infoText.Text = Localization.current.GetMessage("Tavern_PeasantHire");
		talkText = infoText.Text;

		hireCost.SetActive(true);
		hirePrice.SetPriceText(guy.GetHireCost(), false, false);
		dailyPrice.SetPriceText(guy.GetDailyCost(), false, false);
		// Must be set before SetUpButtons(1), which compares the player's money against it.
		hireCostValue = guy.GetHireCost();

		SetUpButtons(1);
		SetUpInfoText();
	}

	public void OnShowGossip(TavernGuy guy, Gossip gossip)
	{
		Activate();

		this.gossip = gossip;
		specialistImage.LoadTexture(guy.GetTextureName(), guy.GetTextureFolder());
		ChangeFrame((int) guy.Type);

		infoText.maxWidth = 7.0f;
		infoText.Text = gossip.DesctriptionText;
		talkText = infoText.Text;
		// Resets the hire price; the item branch below overwrites it when an item is for sale.
		hireCostValue = -1.0f;


		priceText.gameObject.SetActive(false);

		if(gossip.Class == GossipClass.Item)
		{
			talkType = TalkType.GossipItem;

			float itemPrice = World.Instance.GetItemBuyPrice(gossip.ItemType);
			// Discounts the buy price by a random 10–30%; a 1000 price becomes something between
			// 700 and 900.
			itemPrice = itemPrice - itemPrice * UnityEngine.Random.Range(0.1f, 0.3f);

			gossip.ItemPrice = itemPrice;

			infoText.Text = talkText;

			// With no positive price, or for debt items, the item is handed over at once and only
			// Ok is shown. AddItem still deducts gossip.ItemPrice.
			if(gossip.ItemPrice > 0.0f && gossip.ItemType != ItemType.PirateDebt && gossip.ItemType != ItemType.BanditDebt)
			{
				hireCostValue = gossip.ItemPrice;

				SetUpButtons(1);
				SetUpPrice(gossip.ItemPrice);
			}
			else
			{
				AddItem(gossip.ItemType);

				SetUpButtons(0);
				priceText.gameObject.SetActive(false);
			}

			SetUpItem(gossip.ItemType);
		}
		else
		{
			talkType = TalkType.Gossip;
			infoText.Text = talkText;

			// A '^' in the gossip text marks where a random 4000–6000 price is inserted into the
			// displayed text.
			if(gossip.Text.Contains("^"))
			{
				SetUpPrice(UnityEngine.Random.Range(4000.0f, 6000.0f));
			}
			SetUpButtons(0);
		}

		SetUpInfoText();
	}

	private void SetUpPrice(float price)
	{
		priceText.gameObject.SetActive(true);
		// Passes the info text, the price and the '^' marker to priceText for placement.
		priceText.PutMeInTheSpriteText(infoText, infoText.Text, price, '^');
	}

	private void AddItem(ItemType itemType)
	{
		Item item = ItemsFactory.BuildItem(itemType, ItemType.UNDEFINED);

		BelvilorPlayer player = Belvilor.Instance.GetCurrentPlayer();
		player.AddItem(item, true);
		// Reads the gossip field, so this only works after OnShowGossip has stored one.
		player.RemoveMoney(gossip.ItemPrice, true);
	}

	public override void OnShow()
	{
		base.OnShow();
		Reset();
	}

	/// <summary>
	/// Clears leftovers from the previous talk so an old item sprite or price doesn't show.
	/// </summary>
	private void Reset()
	{
		itemType = ItemType.UNDEFINED;

		if(itemObj != null)
			DestroyImmediate(itemObj);

		button[(int)ButtonId.Item_1].SetActive(false);
		priceText.gameObject.SetActive(false);
		hireCost.SetActive(false);
	}

	private void SetUpItem(ItemType itemType)
	{
		this.itemType = itemType;

		button[(int)ButtonId.Item_1].SetActive(true);
		itemObj = Belvilor.Instance.GetItemSpritesFactory.InstantiateBigSprite(itemType, null);

		// The item button stays active but empty when no sprite exists for the type.
		if(itemObj == null)
		{
			if(!Debugger.Instantiate)
				Debug.LogWarning(string.Format("Item Sprite '{0}' not Found!", itemType), this);
			return;
		}

		itemObj.transform.parent = button[(int)ButtonId.Item_1].transform;
		itemObj.transform.localPosition = Vector3.zero;
		itemObj.transform.localScale = new Vector3(1.0f, 1.0f, 1.0f);
	}

	public override void OnHide()
	{
		base.OnHide();
	}

	public void OnSliderValueChanged(float NormalizedValue, Slider slider)
	{
		// Maps slider 0..1 to an upward offset of 0..(textHeight − 3.8). With textHeight 5.8, half
		// travel lifts the text by 1.0.
		float height = Mathf.Lerp(0.0f, textHeight - 3.8f, NormalizedValue);
		infoText.transform.localPosition = new Vector3(0.0f, height, 0.0f);
	}

	public void OnSlideStarted(Slider slider)
	{}

	public void OnSlideFinished(Slider slider)
	{}

	#region INTERNAL METHODS
	private void SetUpInfoText()
	{
		// Text taller than 3.8 world units overflows the visible area and needs the slider.
		textHeight = infoText.PixelSize.y * infoText.getWorldUnitsPerScreenPixel();

		if(textHeight > 3.8f)
		{
			textSlider.gameObject.SetActive(true);
			textSlider.Activate();
			textSlider.SetPos(textSlider.InitialKnobPositon, textSlider.InitialNormalizedValue);
			textSlider.SetSliderHeight(textHeight - 3.8f);
			infoText.maxWidth = 7.0f;
		}
		else
		{
			textSlider.Deactivate();
			textSlider.gameObject.SetActive(false);
			textSlider.SetSliderHeight(3.8f);
			infoText.maxWidth = 7.5f;
		}

		infoText.transform.localPosition = new Vector3(0.0f, 0.0f, 0.0f);
	}

	private void SetUpButtons(int scheme)
	{
		// Scheme 0 shows only Ok and allows escape. Any other value shows Accept and Decline and
		// blocks escape.
		if(scheme == 0)
		{
			button[(int)ButtonId.Accept].SetActive(false);
			button[(int)ButtonId.Decline].SetActive(false);
			button[(int)ButtonId.Ok].SetActive(true);
			buttonAccept.SetActive(true);

			Escape = true;
		}
		else
		{
			button[(int)ButtonId.Accept].SetActive(true);
			button[(int)ButtonId.Decline].SetActive(true);
			button[(int)ButtonId.Ok].SetActive(false);

			// With 500 money and a cost of 800, Accept is shown but disabled.
			if(Belvilor.Instance.GetCurrentPlayer().Money < hireCostValue)
				button[(int)ButtonId.Accept].SetEnable(false);
			else
				button[(int)ButtonId.Accept].SetEnable(true);

			buttonAccept.SetActive(false);

			Escape = false;
		}
	}

	public enum ButtonId
	{
		Accept,
		Decline,
		Ok,
		CancelArea,
		Item_1
	}

	public override void OnButtonTouchUp(int id)
	{
		base.OnButtonTouchUp(id);

		switch((ButtonId) id)
		{
			case ButtonId.Accept:
				AcceptClicked();
				break;
			case ButtonId.Decline:
				OnCancelClicked();
				break;
			case ButtonId.Ok:
			 	OkClicked();
				break;
			// Both Decline and a touch on the cancel area close the popup.
			case ButtonId.CancelArea:
				OnCancelClicked();
				break;
			case ButtonId.Item_1:
				ShowItemDesciption(0);
				break;
			default:
				break;
		}
	}

	private void ShowItemDesciption(int id)
	{
		if(itemType != ItemType.UNDEFINED)
		{
			// Mine maps open the map dialog instead of the item info dialog.
			if(Item.IsMineMap(itemType))
			{
				Belvilor.Instance.GetMapPopupDialog.ShowMap(Item.GetMapId(itemType));
				return;
			}

			Item item = ItemsFactory.BuildItem(itemType, ItemType.UNDEFINED);
			Belvilor.Instance.GetItemInfoPopupDialog.ShowItemInfo(item);
		}
	}

	private void AcceptClicked()
	{
		// Only GossipItem and HireTalk make Accept do anything before closing. Accepting an item
		// adds it and charges its price.
		if(talkType == TalkType.GossipItem)
			AddItem(gossip.ItemType);
		if(talkType == TalkType.HireTalk)
			Belvilor.Instance.GetTavernPopupDialog.HirePeasant();

		OnCancelClicked();
	}

	private void OkClicked()
	{
		OnCancelClicked();
	}
	#endregion

	private void ChangeFrame(int id)
	{}

	private enum TalkType
	{
		Quest,
		Gossip,
		GossipItem,
		Partnership,
		HireTalk
	}

	// INTERNAL
	#region INTERNAL VARIABLES
	/****DESIGNER VARIABLES****/
	public Button[] button;
	public Slider textSlider;
	public Image specialistImage;
	public SpriteText infoText;
	public GameObject[] frame;
	public PriceText priceText;
	public SpriteText hireSpriteText;
	public SpriteText priceSpriteText;
	public GameObject hireCost;
	public PriceText hirePrice;
	public PriceText dailyPrice;
	/// <summary>
	/// Hire or item price compared with the player's money. It is −1 for plain gossip.
	/// </summary>
	private float hireCostValue;
	/**************************/

	/********VARIABLES********/
	private TalkType talkType = TalkType.Quest;
	/// <summary>
	/// Holds the text first written into infoText when a talk is set up.
	/// </summary>
	private string talkText;
	private Gossip gossip;
	/// <summary>
	/// UNDEFINED means no item is attached, and the item button then does nothing.
	/// </summary>
	private ItemType itemType;
	private GameObject itemObj;
	private float textHeight;
	/**************************/
	#endregion
}
