/*
 * Popup calculator for buying, selling or repairing workshop goods (wagon kinds, air and sea
 * ships, horses and fridges), where the player picks an amount with a slider or a typed number. A
 * caller first runs SetUpParams, SetUpHorseParams or SetUpFridgeParams, which set shopItem and
 * build calculatorParams with the unit price and the allowed amount range; OnShow reads those to
 * reset the slider and lay out texts and buttons. Each amount change goes through RecalcValue or
 * OnStringChange into m_Value, then UpdateInfoTexts recomputes the price, capacity and crew
 * previews and records any blocking problem in inValidType. OnAcceptClicked either shows a warning
 * for that problem or passes m_Value to the ICalculatorMessagesReceiver.
 */
using UnityEngine;
using System.Collections.Generic;

public class WorkShopCalculatorDialog : PopupDialog, ISliderMessagesReceiver, ITextAreaMessagesReceiver
{
    /// <summary>
    /// Each value is also an index into the button array, because OnInitialize gives every button
    /// its array position as Id, so the array order must match this enum.
    /// </summary>
    public enum ButtonId
    {
        Buy,
        Sell,
        Cancel,
        Max,
        CancelArea,
    }

    /// <summary>
    /// The first five entries are reached by casting a VehicleType in SetUpParams, while Horse and
    /// Fridge are set directly by their own setup methods; the values also index wagonIcon.
    /// </summary>
    public enum WorkshopItem
    {
        SimpleWagon,
        Wagon,
        CoveredWagon,
        AirShip,
        SeaShip,
        Horse,
        Fridge,
    }

    /* Base price.*/
    /* Factory Capacity.*/
    /* Slider Minimum Value*/
    /* Slider Maximum Value*/

    public class CaluclatorParams
	{
		/// <summary>
		/// Holds one session's unit price, amount range and, for vehicles, the player's vehicle
		/// list that the sale and repair previews walk from its start. The vehicle constructor also
		/// serves horses; the fridge constructor leaves factoryCapacity at 0 and the list empty.
		/// </summary>
		public float price;
		public int factoryCapacity;
        public int sliderMin;
        private VehicleType vehicleType;
        private FridgeType fridgeType;
        private TradeMode tradeMode;
        public int sliderMax = 100;
        private List<Vehicle> vehicleList = new List<Vehicle>();

        public CaluclatorParams(TradeMode tradeMode, float price, int factoryCapacity, int sliderMin, int sliderMax,
            List<Vehicle> vehicleList, VehicleType vehicleType)
        {
            this.tradeMode = tradeMode;
            this.price = price;
            this.factoryCapacity = factoryCapacity;
            this.sliderMin = sliderMin;
            this.sliderMax = sliderMax;
            this.vehicleList = new List<Vehicle>();
            this.vehicleList = vehicleList;
            this.vehicleType = vehicleType;
        }

        public CaluclatorParams(TradeMode tradeMode, float price, int sliderMin, int sliderMax,FridgeType fridgeType)
        {
            this.tradeMode = tradeMode;
            this.price = price;
            this.sliderMin = sliderMin;
            this.sliderMax = sliderMax;
            this.fridgeType = fridgeType;
        }

        public VehicleType VehicleType
        {
            get { return vehicleType; }
        }

        public FridgeType FridgeType
        {
            get { return fridgeType; }
        }

        public TradeMode TradeMode
        {
            get { return tradeMode; }
        }

        /// <summary>
        /// Sums GetRepairPrice over the first count vehicles in list order; count must not exceed
        /// the list length.
        /// </summary>
        public float GetBrokenPenalty(int count)
        {
            float brokenCartsPenalty = 0;
            for (int i = 0; i < count; i++)
            {
                brokenCartsPenalty += vehicleList[i].GetRepairPrice();
            }
            return brokenCartsPenalty;
        }

        /// <summary>
        /// Counts broken vehicles among the first count entries of the list.
        /// </summary>
        public int GetBrokenCount(int count)
        {
            int brokenCarts = 0;
            for (int i = 0; i < count; i++)
            {
                if (vehicleList[i].IsBroken()) brokenCarts++;
            }
            return brokenCarts;
        }

        /// <summary>
        /// Sale value of the fridges that leave with count vehicles: the world's fridge sell price
        /// times GetFridgeNumber.
        /// </summary>
        public float GetFridgeBonus(FridgeType type, int count)
        {
            return World.Instance.GetFridgeSellPriceOfType(type)*GetFridgeNumber(type,count);
        }

        /// <summary>
        /// Fridges owned minus the vehicles left after removing count of sliderMax, clamped to
        /// 0..sliderMax; e.g. 3 fridges, sliderMax 5: count 4 gives 3 - 1 = 2, count 1 gives 3 - 4
        /// = -1, clamped to 0.
        /// </summary>
        public int GetFridgeNumber(FridgeType type, int count)
        {
           int fridgesNumber = Mathf.Clamp(Belvilor.Instance.GetCurrentPlayer().GetFridgeNoOfType(type)-(sliderMax- count), 0, sliderMax);
           return fridgesNumber;
        }

        /// <summary>
        /// Starts from the player's total capacity and adds, for each of the first count vehicles,
        /// factoryCapacity minus its current capacity; e.g. total 1000, factory 300, vehicles at
        /// 250 and 200, count 2 gives 1150.
        /// </summary>
        public int GetRepairedCapacity(int count)
        {
            int returnCapacity = Belvilor.Instance.GetCurrentPlayer().TotalCapacity;

            for (int i = 0; i < count; i++)
                {
                    returnCapacity += factoryCapacity - vehicleList[i].Capacity;
                }

            return returnCapacity;
        }

        /// <summary>
        /// Capacity carried by the first count vehicles, which the sale preview removes from the
        /// player's total.
        /// </summary>
        public int GetCapacity(int count)
        {
            int returnCapacity = 0;
            for (int i = 0; i < count; i++)
            {
                returnCapacity +=  vehicleList[i].Capacity;
            }

            return returnCapacity;
        }

        /// <summary>
        /// Returns a new list of the first count vehicles in list order, without filtering on
        /// IsBroken.
        /// </summary>
        public List<Vehicle> GetBrokenCartList(int count)
        {
            List<Vehicle> brokenCarts = new List<Vehicle>();
            for (int i = 0; i < count; i++)
            {
                brokenCarts.Add(vehicleList[i]);
            }
            return brokenCarts;
        }
       
    }

	
	/// <summary>
	/// Item kind chosen by the latest setup call; SetUpTexts and UpdateInfoTexts branch on it.
	/// </summary>
	public WorkshopItem ShopItem
	{
        get { return shopItem; }
	}

    /* Value of the slider.*/
    int m_Value; 
    /// <summary>
    /// Built by the setup methods; OnShow and every preview read it, so one setup method must run
    /// before the dialog is shown.
    /// </summary>
    public CaluclatorParams calculatorParams;

    /* Inside popup items references.*/
	public Slider AmountSlider;  
	public Button[] button;     // buy/sell/cancel/max/cancel area
	public TextArea amountTextArea; 
    public MoneyText priceText;
    public MoneyText unitPriceText;
    public SpriteText totalCapacityText;
    public SpriteText usedCapacityText;
    public SpriteText totalPeasantsText;
    public SpriteText freePeasantsText;
    public SpriteText travelText;
    public SpriteText titleText;
    public SpriteText capacityDecreaseText;
    public SpriteText iceCapacityText;
    public GameObject capacityInfo;
    public GameObject crewInfo;
    public GameObject travelInfo;
    public GameObject capacityDecreaseInfo;
    public GameObject[] wagonIcon;
    public Material normalMaterial;
    public Material wrongMaterial;

    private WorkshopItem shopItem; // workshop item type.
    /// <summary>
    /// Receives the accepted amount or the cancel; while it is null, an accept with no problem does
    /// nothing and a cancel runs only the base handling.
    /// </summary>
    private ICalculatorMessagesReceiver m_MessagesReceiver;
    /* Message Receiver for this dialog .*/
    private int inValidType; // buy item limitation type .
    int crewUsed;  // player's crew already in use
    int crewCount; // crew needed per vehicle
    int usedCapacity; // player's total capacity has used.
    int totalCapacity; // player's total capacity
    VehicleType vehicleType;  // vehicle type.

	public void SetMessagesReceiver(ICalculatorMessagesReceiver mr)
	{
		m_MessagesReceiver = mr;
	}

    /// <summary>
    /// The sale preview subtracts this from the sale price, and the repair preview uses it as the
    /// whole price.
    /// </summary>
    public float GetPenalty(int count)
    {
        return calculatorParams.GetBrokenPenalty(count);
    }

    // setup slider parameters .
    public void SetUpFridgeParams(FridgeType type, TradeMode tradeMode, BelvilorPlayer player)
    {
        // Buy allows the smaller of what the money covers and the matching wagons still without a
        // fridge (Small pairs with Wagon, Big with CoveredWagon); a type that is neither keeps the
        // large remainType, so only money limits it. Sell allows every fridge of the type, and the
        // lower bound is always 1.
        float unitPrice = 0;
        int firstStep = 1;
        // Stays 20 only when tradeMode is neither Buy nor Sell.
        int Max = 20;
        shopItem = WorkshopItem.Fridge;

        if (tradeMode == TradeMode.Buy)
        {
            unitPrice = World.Instance.GetFridgeBuyPriceOfType(type);
            int remainType=100000000;
            if (type==FridgeType.Small)
                remainType = player.GetVehicleNoOfType(VehicleType.Wagon) - player.GetFridgeNoOfType(type);
            if (type == FridgeType.Big)
                remainType = player.GetVehicleNoOfType(VehicleType.CoveredWagon) - player.GetFridgeNoOfType(type);
            // Example: money 250 at unit price 100 gives floor(2.5) = 2.
            int playerBasedAmount = Mathf.FloorToInt(player.Money / unitPrice);
            Max = Mathf.Min(playerBasedAmount, remainType);
        }
        if (tradeMode == TradeMode.Sell)
        {
            unitPrice = World.Instance.GetFridgeSellPriceOfType(type);
            Max = player.GetFridgeNoOfType(type);
        }
        calculatorParams = new CaluclatorParams (tradeMode,unitPrice,firstStep,Max,type);

    }

    public void SetUpHorseParams(TradeMode tradeMode, BelvilorPlayer player)
    {
        // Buy is capped by money, by carts without a horse and by the workshop's super-horse
        // stock; Sell allows every horse owned. The vehicle constructor is reused with capacity 0,
        // a null list and the vehicleType field as left by the last SetUpParams call.
        float unitPrice = 0;
        int firstStep = 1;
        int Max = 100000000;
        shopItem = WorkshopItem.Horse;

        if (tradeMode == TradeMode.Buy)
        {
            unitPrice = World.Instance.GetHorseBuyPrice();
            int remaining= player.GetCartsNo()- player.GetHorseCount();

            remaining = Mathf.Min(Belvilor.Instance.GetWorkshopPopupDialog.SuperHorsesCount(), remaining);

            int playerBasedAmount = Mathf.FloorToInt(player.Money / unitPrice);
            Max = Mathf.Min(playerBasedAmount, remaining);
        }
        if (tradeMode == TradeMode.Sell)
        {
            unitPrice = World.Instance.GetHorseSellPrice();
            Max = player.GetHorseCount();
        }
        calculatorParams = new CaluclatorParams(tradeMode, unitPrice, 0, firstStep, Max,null,vehicleType);
    }



    // setup slider parameters .
    public void SetUpParams(VehicleType vehicleType, TradeMode tradeMode, BelvilorPlayer player)
    {
        // Kept in the field because the sale preview branches on Wagon and CoveredWagon to count
        // fridges that go with sold vehicles.
        this.vehicleType = vehicleType;
        float unitPrice = 0;
        int capacity = 0;
        int firstStep = 1;
        List<Vehicle> vehicleList = new List<Vehicle>();
        // Stays int.MaxValue if none of the three trade modes matches.
        int secondStep=int.MaxValue;
        // The cast maps VehicleType value v to WorkshopItem value v - 1, so the two enums must
        // stay aligned with that offset.
        shopItem = (WorkshopItem)(vehicleType - 1);
        VehicleParams vps = World.Instance.GetVehicleParams(vehicleType);
        capacity = vps.FactoryCapacity;
        if (tradeMode == TradeMode.Buy)
        {
            unitPrice = Belvilor.Instance.GetWorkshopPopupDialog.GetVehicleBuyPrice(vehicleType);
            // Buy is limited by the MAX_CARTS headroom for this type, the workshop stock for the
            // three wagon kinds, and money; e.g. headroom 4, stock 2 and money for 3 gives 2.
            int remainType = BelvilorPlayer.MAX_CARTS-player.GetVehicleNoOfType(vehicleType);
            // limited by the workshop's stock.
            if (vehicleType==VehicleType.SimpleWagon)
                remainType=Mathf.Min(Belvilor.Instance.GetWorkshopPopupDialog.SimpleWagonCount(),remainType);
            if (vehicleType == VehicleType.Wagon)
                remainType = Mathf.Min(Belvilor.Instance.GetWorkshopPopupDialog.WagonCount(), remainType);
            if (vehicleType == VehicleType.CoveredWagon)
                remainType = Mathf.Min(Belvilor.Instance.GetWorkshopPopupDialog.CoveredWagon(), remainType);
            
            int playerBasedAmount = Mathf.FloorToInt(player.Money / unitPrice);
            secondStep = Mathf.Min(playerBasedAmount, remainType);
        }
        if (tradeMode == TradeMode.Sell)
        {
            unitPrice = Belvilor.Instance.GetWorkshopPopupDialog.GetVehicleSellPrice(vehicleType);
            secondStep = player.GetVehicleNoOfType(vehicleType);
            // The owned vehicles of the type are kept so previews can total the capacity, repair
            // cost and fridges of the first m_Value of them.
            vehicleList = player.GetVehicleListOfType(vehicleType);
        }
        if (tradeMode == TradeMode.Repair)
        {
            // The count is capped by broken vehicles and by money at this flat repair price, while
            // the preview charges each vehicle's own repair price through GetPenalty.
            unitPrice = Belvilor.Instance.GetWorkshopPopupDialog.GetVehicleRepairPrice();
            int brokenCount = player.GetBrokenVehicleNoOfType(vehicleType);
            vehicleList = player.GetBrokenVehicleListOfType(vehicleType);

            int playerBasedAmount = Mathf.FloorToInt(player.Money / unitPrice);
            secondStep = Mathf.Min(playerBasedAmount, brokenCount);
        }
        calculatorParams = new CaluclatorParams (tradeMode,unitPrice,capacity,firstStep,secondStep,vehicleList,vehicleType);
    }


    private void SetUpTexts()
	{
        // Hides every info group first, then shows only what the current trade mode and item need.
        BelvilorPlayer currentPlayer = Belvilor.Instance.GetCurrentPlayer();

        capacityInfo.SetActive(false);
        crewInfo.SetActive(false);
        travelInfo.SetActive(false);
        capacityDecreaseInfo.SetActive(false);

        if (calculatorParams.TradeMode == TradeMode.Buy)
        {
            titleText.Text = Localization.current.GetMessage("M_Buy");
            button[(int)ButtonId.Buy].gameObject.SetActive(true);
            button[(int)ButtonId.Sell].gameObject.SetActive(false);
        }
        if (calculatorParams.TradeMode == TradeMode.Sell)
        {
            titleText.Text = Localization.current.GetMessage("M_Sell");
            button[(int)ButtonId.Sell].gameObject.SetActive(true);
            button[(int)ButtonId.Buy].gameObject.SetActive(false);
        }

        if (calculatorParams.TradeMode == TradeMode.Repair)
        {
            // Repair reuses the Sell button, which OnButtonTouchUp also routes to accept.
            button[(int)ButtonId.Sell].gameObject.SetActive(true);
            button[(int)ButtonId.Buy].gameObject.SetActive(false);
            titleText.Text = Localization.current.GetMessage("M_Repair");
        }

        // Exactly one icon ends up active: the item's own index, or for fridges index 6 for small
        // and 7 for big, so wagonIcon needs eight entries when fridges are offered.
        for (int i = 0; i < wagonIcon.Length; i++)
        {
            wagonIcon[i].SetActive(false);
        }

        if (shopItem == WorkshopItem.Fridge)
        {
            if (calculatorParams.FridgeType == FridgeType.Small)
                wagonIcon[(int)shopItem].SetActive(true);
            else
                wagonIcon[(int)shopItem + 1].SetActive(true);
        }
        else
            wagonIcon[(int)shopItem].SetActive(true);
        
        unitPriceText.SetPriceText(calculatorParams.price, false, false);

        priceText.SetPriceText(0, false,false);

        if (shopItem == WorkshopItem.SimpleWagon || shopItem == WorkshopItem.Wagon || shopItem == WorkshopItem.CoveredWagon)
        {
            capacityInfo.SetActive(true);
            crewInfo.SetActive(true);
            // For the wagon kinds free peasants are peasants minus carts, while the ship branches
            // multiply the ship count by their crew constants.
            freePeasantsText.Text = string.Format("{0}",
            currentPlayer.PeasantsAmount-currentPlayer.GetCartsNo());
            totalPeasantsText.Text = string.Format("{0}",
                currentPlayer.PeasantsAmount);
        }

        if (shopItem == WorkshopItem.AirShip)
        {
            capacityInfo.SetActive(true);
            crewInfo.SetActive(true);
            freePeasantsText.Text = string.Format("{0}",
          currentPlayer.PeasantsAmount - currentPlayer.GetAirShipsNo()*World.AIRSHIP_CREW);
            totalPeasantsText.Text = string.Format("{0}",
                currentPlayer.PeasantsAmount);
        }
        if (shopItem == WorkshopItem.SeaShip)
        {
            capacityInfo.SetActive(true);
            crewInfo.SetActive(true);
            freePeasantsText.Text = string.Format("{0}",
         currentPlayer.PeasantsAmount - currentPlayer.GetSeaShipsNo()*World.SEASHIP_CREW);
            totalPeasantsText.Text = string.Format("{0}",
                currentPlayer.PeasantsAmount);
        }
        if (shopItem == WorkshopItem.Horse)
        {
            travelInfo.SetActive(true);
        }

        if (shopItem == WorkshopItem.Fridge)
        {
            capacityInfo.SetActive(true);
            capacityDecreaseInfo.SetActive(true);
        }
		// sliderMax 0 disables trading entirely; 1 fixes the amount at that single unit with no
		// slider or Max button; above 1 shows both.
		if( calculatorParams.sliderMax == 0 )
		{
			button[(int)ButtonId.Max].SetEnable(false);
			button[(int)ButtonId.Buy].SetEnable(false);
			button[(int)ButtonId.Sell].SetEnable(false);
			button[(int)ButtonId.Max].gameObject.SetActive(false);
			AmountSlider.gameObject.SetActive(false);
			amountTextArea.SetEnable(false);
		}
		else
		{
			if( calculatorParams.sliderMax > 1 )
			{
				button[(int)ButtonId.Max].gameObject.SetActive(true);
				button[(int)ButtonId.Max].SetEnable(true);
				AmountSlider.gameObject.SetActive(true);
			}
			else
			{
				button[(int)ButtonId.Max].gameObject.SetActive(false);
				AmountSlider.gameObject.SetActive(false);
				amountTextArea.SetEnable(false);
			}

			if( calculatorParams.TradeMode == TradeMode.Buy)
			{
				button[(int)ButtonId.Buy].SetEnable(true);
			}
			if( calculatorParams.TradeMode == TradeMode.Sell)
			{
				button[(int)ButtonId.Sell].SetEnable(true);
			}
			if( calculatorParams.TradeMode == TradeMode.Repair)
			{
				button[(int)ButtonId.Sell].SetEnable(true);
			}
		}
		// resume error status
        freePeasantsText.renderer.material = normalMaterial;
        totalCapacityText.renderer.material = normalMaterial;

        // Fills the preview texts for the current m_Value right after the layout is set.
        UpdateInfoTexts();
	}

    // only can use inside Buy/Sell/Repair function after need setup its calculatorParams.
    private void UpdateInfoTexts()
    {
        // -1 means no problem, and each update clears it, so a warning reflects only the current
        // amount. Codes: 1 crew, 2 sale capacity, 3 fridge-buy capacity, 4 last vehicle, 5 small
        // fridges over wagons, 6 big fridges over covered wagons.
        inValidType = -1;

        if (shopItem != WorkshopItem.Horse && shopItem != WorkshopItem.Fridge)
        UpdateVehicleInfo();

        if (shopItem == WorkshopItem.Horse)
            UpdateHorseInfo();

        if (shopItem == WorkshopItem.Fridge)
            UpdateFridgeInfo();
    }

    // update vehicle type textareas.
    private void UpdateVehicleInfo()
    {
        BelvilorPlayer currentPlayer = Belvilor.Instance.GetCurrentPlayer();
        // Read fresh from the player on every call, so previews never build on one another.
        totalCapacity = currentPlayer.TotalCapacity;
        usedCapacity = currentPlayer.TotalWeight;

        float price = 0;
        crewCount = currentPlayer.GetCrewNeeded();
        crewUsed = currentPlayer.GetCrewUsedAmount();
        int freePeasants = currentPlayer.PeasantsAmount - crewUsed;

        if (calculatorParams.TradeMode == TradeMode.Buy)
        {
            // Example: total 1000, factory capacity 300, buying 2 previews 1600.
            totalCapacity = totalCapacity + m_Value * calculatorParams.factoryCapacity;
            // Example: 10 peasants, 8 in use, crewCount 1, buying 3 needs 11, so code 1 is set and
            // the remaining -1 shows "No enough".
            if (currentPlayer.PeasantsAmount < crewUsed + (m_Value * crewCount))
            {
                inValidType = 1;
                freePeasantsText.renderer.material = wrongMaterial;
            }
            else
                freePeasantsText.renderer.material = normalMaterial;
            //  buy price
            price = calculatorParams.price * m_Value;

            float remainedPeasants = freePeasants - m_Value * crewCount;
            if (remainedPeasants < 0)
            {
                freePeasantsText.Text = string.Format("No enough");
            }
            else
                freePeasantsText.Text = string.Format("{0}", remainedPeasants);
        }
        if (calculatorParams.TradeMode == TradeMode.Sell)
        {
            // Selling every remaining vehicle of the kind that the player type depends on sets
            // code 4.
            if (currentPlayer.Type == PlayerType.MainCharacter && currentPlayer.GetCartsNo()- m_Value == 0)
            {
                inValidType = 4;
            }
            if (currentPlayer.Type == PlayerType.SeaCaptain && currentPlayer.GetSeaShipsNo() - m_Value == 0)
            {
                inValidType = 4;
            }
            if (currentPlayer.Type == PlayerType.AirCaptain && currentPlayer.GetAirShipsNo() - m_Value == 0)
            {
                inValidType = 4;
            }
            
            // Capacity drops by what the first m_Value vehicles carry, then rises by FRIDGE_WEIGHT
            // for each fridge that goes with them.
            totalCapacity = totalCapacity-calculatorParams.GetCapacity(m_Value);
            int iceBoxes = 0;
            if (vehicleType == VehicleType.Wagon)
                iceBoxes = calculatorParams.GetFridgeNumber(FridgeType.Small,m_Value);
            if (vehicleType == VehicleType.CoveredWagon)
                iceBoxes = calculatorParams.GetFridgeNumber(FridgeType.Big,m_Value);

            totalCapacity = totalCapacity + iceBoxes*BelvilorPlayer.FRIDGE_WEIGHT;

            // Any overload turns the total red, but code 2 is set only if the overload remains
            // once quest goods are left out.
            if (usedCapacity > totalCapacity)
            {
                int questGoodsAmount = currentPlayer.GetGoodAmount(GoodType.QuestGoods);
                if ((usedCapacity - questGoodsAmount) > totalCapacity)
                    inValidType = 2;
                totalCapacityText.renderer.material = wrongMaterial;
            }
            else
            totalCapacityText.renderer.material = normalMaterial;


            //  sold price - broken penalty + ice box bonus.
            float bonus = 0f;
            if (vehicleType == VehicleType.Wagon)
                bonus=calculatorParams.GetFridgeBonus(FridgeType.Small,m_Value);
            if (vehicleType == VehicleType.CoveredWagon)
                bonus = calculatorParams.GetFridgeBonus(FridgeType.Big, m_Value);
            // Example: unit price 100, 2 sold, repair penalty 30 and fridge bonus 20 give 190.
            price = (calculatorParams.price*m_Value)- GetPenalty(m_Value)+bonus;


            // Sold vehicles free their crew, so the free count grows by m_Value times crewCount.
            float remainedPeasants = freePeasants + (m_Value * crewCount);
            if (remainedPeasants < 0)
            {
                freePeasantsText.Text = string.Format("No enough");
            }
            else
                freePeasantsText.Text = string.Format("{0}", remainedPeasants);

        }
        if (calculatorParams.TradeMode == TradeMode.Repair)
        {
            // Repair charges each selected vehicle's own repair price.
            price = GetPenalty(m_Value);
        }

        totalCapacityText.Text = string.Format("{0}kg", totalCapacity);
        usedCapacityText.Text = string.Format("{0}kg", usedCapacity);

        priceText.SetPriceText(price, false, false);

        amountTextArea.Text.Text = string.Format("{0}", m_Value);

    }

    // update horse type textareas.
    private void UpdateHorseInfo()
    {
        BelvilorPlayer currentPlayer = Belvilor.Instance.GetCurrentPlayer();

        // Horses preview only price and travel speed and never set a code, so they are never
        // blocked here.
        float price = calculatorParams.price * m_Value;

        if (calculatorParams.TradeMode == TradeMode.Buy)
        {
          // Speed for the horse count after the trade, times 100 and rounded; e.g. 1.25 shows 125.
          travelText.Text = string.Format("{0}",Mathf.RoundToInt(currentPlayer.GetHorseTravelSpeed(currentPlayer.GetHorseCount()+m_Value)*100));
        }
        if (calculatorParams.TradeMode == TradeMode.Sell)
        {
            travelText.Text = string.Format("{0}", Mathf.RoundToInt(currentPlayer.GetHorseTravelSpeed(currentPlayer.GetHorseCount() - m_Value) * 100));
        }

        priceText.SetPriceText(price, false, false);

        amountTextArea.Text.Text = string.Format("{0}", m_Value);
    }

    // update ice box type textareas.
    private void UpdateFridgeInfo()
    {
        BelvilorPlayer currentPlayer = Belvilor.Instance.GetCurrentPlayer();

        int fridgeCount=currentPlayer.GetFridgeNoOfType(calculatorParams.FridgeType);

        int capacityDecrease = 0;
        totalCapacity = currentPlayer.TotalCapacity;
        usedCapacity = currentPlayer.TotalWeight;

        if (calculatorParams.TradeMode == TradeMode.Buy)
        {
            // Buy: the decrease covers owned plus bought fridges, and the total falls by the
            // bought ones; e.g. 2 owned, buying 1 at weight W gives 3W.
            capacityDecrease = fridgeCount*BelvilorPlayer.FRIDGE_WEIGHT + m_Value*BelvilorPlayer.FRIDGE_WEIGHT;
            totalCapacity = totalCapacity-(m_Value*BelvilorPlayer.FRIDGE_WEIGHT);

            // Code 3 when the current load no longer fits the reduced total.
            if (usedCapacity > totalCapacity)
            {
                inValidType = 3;
                totalCapacityText.renderer.material = wrongMaterial;
            }
            else
                totalCapacityText.renderer.material = normalMaterial;
        }
        if (calculatorParams.TradeMode == TradeMode.Sell)
        {
            // Sell: the decrease covers the fridges kept, and the total regains the weight of
            // those sold.
            capacityDecrease = fridgeCount*BelvilorPlayer.FRIDGE_WEIGHT - m_Value * BelvilorPlayer.FRIDGE_WEIGHT;
            totalCapacity = totalCapacity + (m_Value) * BelvilorPlayer.FRIDGE_WEIGHT;
        }

        float price = (calculatorParams.price * m_Value);

        totalCapacityText.Text = string.Format("{0}kg", totalCapacity);
        usedCapacityText.Text = string.Format("{0}kg", usedCapacity);
        capacityDecreaseText.Text = string.Format("Carts capacity decrease: {0}kg",
            capacityDecrease);

        float vehicleCapacity = 0;
        if (calculatorParams.FridgeType == FridgeType.Small)
            vehicleCapacity = World.Instance.GetVehicleParams(VehicleType.Wagon).FactoryCapacity-100;
        else
            vehicleCapacity = World.Instance.GetVehicleParams(VehicleType.CoveredWagon).FactoryCapacity-200;

        // Buying adds and selling removes m_Value times the per-vehicle ice capacity computed
        // above.
        iceCapacityText.Text = string.Format("Ice capacity: {0}kg",
            currentPlayer.GetIceCapacity() + (calculatorParams.TradeMode == TradeMode.Sell ? -m_Value : m_Value) * vehicleCapacity);

        priceText.SetPriceText(price, false, false);

        amountTextArea.Text.Text = string.Format("{0}", m_Value);

        float vehicleNeeded = 0;
        // Example: 3 wagons, 2 small fridges, buying 2 gives 4 > 3, so code 5.
        if (calculatorParams.TradeMode == TradeMode.Buy)
        {
            if (calculatorParams.FridgeType == FridgeType.Small)
            {
                vehicleNeeded = currentPlayer.GetVehicleNoOfType(VehicleType.Wagon);
                if (m_Value+ fridgeCount > vehicleNeeded)
                    inValidType = 5;
            }
            if (calculatorParams.FridgeType == FridgeType.Big)
            {
                vehicleNeeded = currentPlayer.GetVehicleNoOfType(VehicleType.CoveredWagon);
                if (m_Value + fridgeCount > vehicleNeeded)
                    inValidType = 6;
            }
        }

    }

    public override void OnButtonTouchUp(int id)
	{
		base.OnButtonTouchUp(id);
		// Buy and Sell both accept, with Sell also serving Repair; Cancel and CancelArea both
		// cancel; any other id gets only the base handling.
		switch ((ButtonId)id)
		{
            case ButtonId.Buy:
            {
                OnAcceptClicked();
                break;
            }
            case ButtonId.Sell:
            {                               
                OnAcceptClicked();
                break;
            }
            case ButtonId.Max:
            {                               
               OnMaxClicked();
                break;
            }
            case ButtonId.Cancel:
            {
                OnCancelClicked();
                break;
            }
            case ButtonId.CancelArea:
            {          
               OnCancelClicked();
                break;
            }
		}
	}

	public override void OnCancelClicked()
	{
		base.OnCancelClicked();
		// The receiver hears the cancel after the base handling has run.
		if( m_MessagesReceiver != null )
		{
			m_MessagesReceiver.OnCalculatorCancelClicked();
		}
	}

	public override void OnAcceptClicked()
	{
		// A set code shows a warning through the story event popup and leaves the dialog open;
		// only with no code and a receiver set is m_Value sent and the base accept run.
		if( inValidType == 1 )
		{
           // to notice crew more.
            string message = string.Format(Localization.current.GetMessage("Calculator_NoCrew"), 
                m_Value, crewUsed + m_Value*crewCount, Mathf.Abs(m_Value * crewCount+crewUsed-
                Belvilor.Instance.GetCurrentPlayer().PeasantsAmount));
            Belvilor.Instance.GetStoryEventPopupDialog.SetMessage(message, null);
        }
        else if (inValidType == 2)
        {
            // to notice capacity leak
            string message = string.Format(Localization.current.GetMessage("Calculator_NoCapacity"), 
                m_Value, Mathf.Abs(totalCapacity - usedCapacity));
            Belvilor.Instance.GetStoryEventPopupDialog.SetMessage(message, null);
        }
        else if (inValidType == 3)
        {
            string message = string.Format(Localization.current.GetMessage("Calculator_NoCapacity2"),
                  m_Value, Mathf.Abs(totalCapacity - usedCapacity));
            Belvilor.Instance.GetStoryEventPopupDialog.SetMessage(message, null);
        }
        else if (inValidType == 4)
        {
            // Stays empty if the player type is none of the three that set code 4.
            string message=string.Empty;
            BelvilorPlayer currentPlayer = Belvilor.Instance.GetCurrentPlayer();
            if (currentPlayer.Type == PlayerType.MainCharacter)
                message = Localization.current.GetMessage("Calculator_NoWagons");
            if (currentPlayer.Type == PlayerType.SeaCaptain)
                message = Localization.current.GetMessage("Calculator_NoSeaShips");
            if (currentPlayer.Type == PlayerType.AirCaptain)
                message = Localization.current.GetMessage("Calculator_NoAirShips");

            Belvilor.Instance.GetStoryEventPopupDialog.SetMessage(message, null);
        }
        else if (inValidType == 5)
        {
            
            string message = string.Format(Localization.current.GetMessage("Calculator_FridgeNoWagons"), m_Value);
            Belvilor.Instance.GetStoryEventPopupDialog.SetMessage(message, null);
        }
        else if (inValidType == 6)
        {

            string message = string.Format(Localization.current.GetMessage("Calculator_FridgeNoBigWagons"), m_Value);
            Belvilor.Instance.GetStoryEventPopupDialog.SetMessage(message, null);
        }
        else if ( m_MessagesReceiver != null )
		{
			m_MessagesReceiver.OnCalculatorAcceptClicked(m_Value);
			base.OnAcceptClicked();
		}
	}
	//=====================================================================
	private void OnMaxClicked()
	{
		// Puts the knob at the end, then calls OnSliderValueChanged so m_Value becomes sliderMax
		// and the previews refresh.
		AmountSlider.SetPosQuiet(
			SliderKnobPosition.NormalizedValue,
			1.0f );
		OnSliderValueChanged(1.0f,AmountSlider);
	}
	//=====================================================================
    public void OnStringChange(string str)
    {
		// Text that does not parse becomes 0. Values are clamped to sliderMin..sliderMax.
		int value = 0;
		try
		{
			value = int.Parse(str);
		}
		catch
		{
			value = 0;
		}
		// Example with range 1..5: "9" becomes 5, and "abc" parses to 0 and is then raised to 1.
		if( value > calculatorParams.sliderMax )
		{
			value = calculatorParams.sliderMax;
		}
		if( value < calculatorParams.sliderMin )
		{
			value = calculatorParams.sliderMin;
		}
		// Writing the clamped value back keeps the field from showing an out-of-range number.
		amountTextArea.UpdateText( value.ToString() );
		m_Value = value;
		// The normalised position is the inverse of RecalcValue's mapping.
		AmountSlider.SetPosQuiet(
			SliderKnobPosition.NormalizedValue,
			(float)(value - calculatorParams.sliderMin) / (float)(calculatorParams.sliderMax - calculatorParams.sliderMin) );
        // Example: value 3 in range 1..5 sets the knob at (3 - 1) / 4 = 0.5 before the previews
        // refresh.
        UpdateInfoTexts();
    }
    //=====================================================================
    public override void OnInitialize()
	{
		base.OnInitialize();
		// Each button's Id is its array index, which OnButtonTouchUp reads as a ButtonId.
		for (int i = 0; i < button.Length; ++i)
		{
			button[i].Id = i;
			button[i].SetMessagesReceiver(this);
		}
		AmountSlider.SetMessagesReceiver( this );
		amountTextArea.SetTextAreaMessagesReceiver( this );
	}
    //=====================================================================
    public override void OnShow()
    {
        base.OnShow();
		// Resetting the knob to 0 makes each showing start at sliderMin, usually 1.
		AmountSlider.SetPos( SliderKnobPosition.NormalizedValue , 0 );
		RecalcValue();
		// With sliderMin 1, sliderMax - 1 is the number of steps between the two ends; e.g. range
		// 1..5 gives 4 steps.
		AmountSlider.SetMaxStep( calculatorParams.sliderMax - 1 );
		amountTextArea.Activate( false );
		// At most one unit leaves nothing to choose, so both the slider and the typed field are
		// turned off.
		if( calculatorParams.sliderMax <= 1 )
		{
			AmountSlider.Deactivate();
			amountTextArea.SetEnable( false );
		}
		else
		{
			AmountSlider.Activate();
			amountTextArea.SetEnable( true );
		}
		SetUpTexts();
        UpdateInfoTexts();
    }
    //=====================================================================
    public override void OnHide()
    {       
        base.OnHide();
    }
    //=====================================================================
	private void RecalcValue()
	{
		// Maps the knob linearly onto sliderMin..sliderMax; e.g. range 1..5 at 0.6 gives 1 +
		// round(2.4) = 3.
		m_Value = calculatorParams.sliderMin  + Mathf.RoundToInt( AmountSlider.NormalizedValue * ( calculatorParams.sliderMax - calculatorParams.sliderMin));
	}
    //=====================================================================
    public virtual void OnSliderValueChanged(float NormalizedValue, Slider slider)
    {
		// Every knob move recomputes the amount and then all previews and the problem code.
		RecalcValue();
        UpdateInfoTexts();
    }
    //=====================================================================
    public virtual void OnSlideStarted(Slider slider)
    {
        // Nothing here
    }
    //=====================================================================
    public virtual void OnSlideFinished(Slider slider)
    {
		// Nothing here
    }
    //=====================================================================
}
