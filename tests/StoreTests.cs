using System.Reflection;
using UnityEngine;
using UnityEngine.UI;
using Xunit;
using ItemType = GameConstants.GameStore.StoreItemType;

// The store: item buttons with the shared popup, the weapon preview and the profile (uGUI and
// 2D Toolkit versions), and trading helipoints for cash.
public class StoreTests : MenuTestBase
{
    static readonly Vector3 P1 = new Vector3(100, 200, 0), P2 = new Vector3(100, 180, 0), P3 = new Vector3(110, 190, 0);

    sealed class Store
    {
        public MenuNavigationController menu;
        public PopupController popup;
        public PreviewPopUp preview;
        public WeaponScript weapon;
        public UserProfileController profile;
        public GameObject canvas;
    }

    static Sprite NewSprite()
    {
        return new Sprite { rect = new Rect(0, 0, 64, 32) };
    }

    static Image Picture(string name, GameObject parent, Sprite sprite = null)
    {
        var image = Obj(name, parent).AddComponent<Image>();
        image.sprite = sprite;
        return image;
    }

    static Store BuildStore()
    {
        var s = new Store();
        Scene(() =>
        {
            s.canvas = Obj("Canvas");
            s.menu = Obj("Menu").AddComponent<MenuNavigationController>();

            var popup = Obj("Popup", null, false);
            s.popup = popup.AddComponent<PopupController>();
            s.popup.menu = s.menu;
            s.popup.label = Label("Label", popup);
            s.popup.totalValueCash = Label("CashValue", popup);
            s.popup.totalValueHelipoints = Label("HelipointsValue", popup);
            s.popup.description = Label("Description", popup);
            s.popup.previewImage = Picture("PreviewImage", popup);
            s.popup.cashImage = Obj("CashIcon", popup);
            s.popup.HelipointsImage = Obj("HelipointsIcon", popup);
            s.popup.buyButton = Obj("Buy", popup);
            s.popup.selectButton = Obj("Select", popup);
            s.popup.previewButton = Obj("Preview", popup);

            var preview = Obj("PreviewScreen", null, false);
            s.preview = preview.AddComponent<PreviewPopUp>();
            s.preview.canvas = s.canvas;
            s.preview.buyButton = Obj("Buy", preview);
            s.preview.SelectButton = Obj("Select", preview);
            var weapon = Obj("Weapon", preview);
            s.weapon = s.preview.weaponScript = weapon.AddComponent<WeaponScript>();
            s.weapon.StartPrefabPoint = P1;
            s.weapon.StartPrefabPoint2 = P2;
            s.weapon.StartPrefabPoint3 = P3;
            s.weapon.laser = Obj("Laser", weapon, false);
            s.weapon.deathRay = Obj("DeathRay", weapon, false);
            var prefabs = Obj("Prefabs", null, false);
            s.weapon.shotPrefab = new Transform[7];
            for (int i = 0; i < s.weapon.shotPrefab.Length; i++)
            {
                var shot = Obj("Shot" + i, prefabs);
                shot.AddComponent<Rigidbody2D>();
                shot.AddComponent<MoveScript>().maxX = 640;
                s.weapon.shotPrefab[i] = shot.transform;
            }

            var profile = Obj("Profile");
            s.profile = profile.AddComponent<UserProfileController>();
            s.profile.weaponNmae = Label("WeaponName", profile);
            s.profile.copterName = Label("CopterName", profile);
            s.profile.bombsCount = Label("Bombs", profile);
            s.profile.sheildsCount = Label("Shields", profile);
            s.profile.weaponImage = Picture("Weapon", profile);
            s.profile.copterImage = Picture("Copter", profile);
            s.profile.totalWeaponImages = new Image[9];
            for (int i = 0; i < 9; i++)
                s.profile.totalWeaponImages[i] = Picture("Weapon" + (i + 1), profile, NewSprite());
            s.profile.totalCopterImages = new Image[3];
            for (int i = 0; i < 3; i++)
                s.profile.totalCopterImages[i] = Picture("Copter" + (i + 1), profile, NewSprite());
        });
        Engine.Frame();
        return s;
    }

    static ItemButton Item(Store s, ItemType type, int id, int price, bool isCash, int value = 0)
    {
        var go = Obj(type.ToString() + id);
        var item = go.AddComponent<ItemButton>();
        item.popup = s.popup;
        item.preview = s.preview;
        item.userProfile = s.profile;
        item.type = type;
        item.id = id;
        item.price = price;
        item.isCash = isCash;
        item.value = value;
        item.heading = Label("Heading", go, "Item " + id);
        item.valueString = "about item " + id;
        item.itemImage = Picture("Icon", go, NewSprite());
        return item;
    }

    [Fact]
    public void BuyingAWeaponFromThePreviewOwnsItAndSelectingItEquipsTheProfile()
    {
        Store s = BuildStore();
        ItemButton item = Item(s, ItemType.Weapon, 3, 1000, true);

        item.OnClick();
        Assert.True(s.popup.gameObject.activeSelf);
        Assert.Equal("Item 3", s.popup.label.text);
        Assert.Equal("1000", s.popup.totalValueCash.text);
        Assert.Equal("about item 3", s.popup.description.text);
        Assert.Same(item.itemImage.sprite, s.popup.previewImage.sprite);
        Assert.True(s.popup.cashImage.activeSelf);
        Assert.False(s.popup.HelipointsImage.activeSelf);
        Assert.True(s.popup.buyButton.activeSelf);
        Assert.False(s.popup.selectButton.activeSelf);
        Assert.True(s.popup.previewButton.activeSelf);
        Assert.Single(s.menu.screenStack);

        s.popup.OnPreviewPressed();
        Assert.True(s.preview.gameObject.activeSelf);
        Assert.False(s.canvas.activeSelf);
        Assert.True(s.preview.buyButton.activeSelf);
        Assert.Equal(2, s.weapon.weaponIndex);

        s.preview.OnBuyPressed();
        Assert.Equal(1500, GameConstants.GameStat.CASH_IN_HAND);
        Assert.True(CCPreferenceManager.getInstance().getStorePreferences("Weapon3", false));
        Assert.True(s.preview.SelectButton.activeSelf);
        Assert.False(s.preview.buyButton.activeSelf);
        Assert.True(s.popup.gameObject.activeSelf);
        Assert.True(s.popup.selectButton.activeSelf);
        Assert.False(s.popup.buyButton.activeSelf);

        s.preview.OnSelectPressed();
        Assert.Equal(3, GameConstants.SELECTED_WEAPON);
        Assert.Equal("AGM Banshee", s.profile.weaponNmae.text);
        Assert.Same(item.itemImage.sprite, s.profile.weaponImage.sprite);
        Assert.False(s.popup.gameObject.activeSelf);
        Assert.Empty(s.menu.screenStack);
        Assert.False(s.preview.gameObject.activeSelf);
        Assert.True(s.canvas.activeSelf);

        // Owned now: the popup offers select, and its buy button charges nothing.
        item.OnClick();
        Assert.True(s.popup.selectButton.activeSelf);
        Assert.False(s.popup.buyButton.activeSelf);
        s.popup.OnBuyPressed();
        Assert.Equal(1500, GameConstants.GameStat.CASH_IN_HAND);
        s.popup.OnSelectPressed();
        Assert.Empty(s.menu.screenStack);
    }

    [Fact]
    public void BuyingACopterWithHelipointsOwnsItAndSelectingItEquipsTheProfile()
    {
        Store s = BuildStore();
        Assert.Equal("Apache AH1", s.profile.copterName.text);
        Assert.Same(s.profile.totalCopterImages[0].sprite, s.profile.copterImage.sprite);
        ItemButton item = Item(s, ItemType.Copter, 2, 15, false);

        item.OnClick();
        Assert.True(s.popup.HelipointsImage.activeSelf);
        Assert.False(s.popup.cashImage.activeSelf);
        Assert.Equal("15", s.popup.totalValueHelipoints.text);
        Assert.False(s.popup.previewButton.activeSelf);

        s.popup.OnBuyPressed();
        Assert.Equal(5, GameConstants.GameStat.HELIPOINTS_IN_HAND);
        Assert.Equal(2500, GameConstants.GameStat.CASH_IN_HAND);
        Assert.True(CCPreferenceManager.getInstance().getStorePreferences("Copter2", false));
        Assert.True(s.popup.selectButton.activeSelf);
        Assert.False(s.popup.buyButton.activeSelf);

        s.popup.OnSelectPressed();
        Assert.Equal(2, GameConstants.SELECTED_COPTER);
        Assert.Equal("Apache Longbow", s.profile.copterName.text);
        Assert.Same(item.itemImage.sprite, s.profile.copterImage.sprite);
        Assert.False(s.popup.gameObject.activeSelf);
        Assert.Empty(s.menu.screenStack);
    }

    [Fact]
    public void BombsAndShieldsAddToTheStockOnEveryPurchase()
    {
        Store s = BuildStore();
        Assert.Equal("0 BOMBS", s.profile.bombsCount.text);
        ItemButton bombs = Item(s, ItemType.Bombs, 1, 500, true, 10);
        ItemButton shields = Item(s, ItemType.Sheild, 1, 5, false, 3);

        bombs.OnClick();
        s.popup.OnBuyPressed();
        bombs.OnClick();
        Assert.True(s.popup.buyButton.activeSelf);
        s.popup.OnBuyPressed();
        shields.OnClick();
        s.popup.OnBuyPressed();

        Assert.Equal(20, GameConstants.GameStat.PLAYER_BOMB);
        Assert.Equal(3, GameConstants.GameStat.PLAYER_SHEILD);
        Assert.Equal("20 BOMBS", s.profile.bombsCount.text);
        Assert.Equal("3 SHEILDS", s.profile.sheildsCount.text);
        Assert.Equal(1500, GameConstants.GameStat.CASH_IN_HAND);
        Assert.Equal(15, GameConstants.GameStat.HELIPOINTS_IN_HAND);
        Assert.False(s.popup.gameObject.activeSelf);
        Assert.Empty(s.menu.screenStack);
    }

    [Fact]
    public void APurchaseTheBalanceCannotPayChangesNothingAndClosesThePopupAndPreview()
    {
        Store s = BuildStore();
        ItemButton item = Item(s, ItemType.Weapon, 9, 3000, true);

        item.OnClick();
        s.popup.OnPreviewPressed();
        s.preview.OnBuyPressed();

        Assert.Equal(2500, GameConstants.GameStat.CASH_IN_HAND);
        Assert.False(CCPreferenceManager.getInstance().getStorePreferences("Weapon9", false));
        Assert.Equal(0, GameConstants.SELECTED_WEAPON);
        Assert.False(s.popup.gameObject.activeSelf);
        Assert.Empty(s.menu.screenStack);
        Assert.False(s.preview.gameObject.activeSelf);
        Assert.True(s.canvas.activeSelf);
        Assert.True(s.preview.changetoSelect);
    }

    // points: where the first volley's shots start (1, 2, 3 = StartPrefabPoint, 2, 3); beam: the
    // beam object shown instead of shots.
    [Theory]
    [InlineData(1, "12", null)]
    [InlineData(2, "2", null)]
    [InlineData(5, "3", null)]
    [InlineData(8, "", "DeathRay")]
    [InlineData(9, "", "Laser")]
    public void PreviewShowsTheWeaponFiringUntilClosed(int id, string points, string beam)
    {
        Store s = BuildStore();
        Item(s, ItemType.Weapon, id, 100, true).OnClick();
        s.popup.OnPreviewPressed();
        Assert.Equal(beam == "DeathRay", s.weapon.deathRay.activeSelf);
        Assert.Equal(beam == "Laser", s.weapon.laser.activeSelf);

        Engine.Frame();
        MoveScript[] shots = Object.FindObjectsOfType<MoveScript>();
        Assert.Equal(points.Length, shots.Length);
        Vector3[] starts = { P1, P2, P3 };
        for (int i = 0; i < shots.Length; i++)
            Assert.Equal(starts[points[i] - '1'], shots[i].transform.position);
        if (shots.Length > 0)
        {
            Engine.Frame();
            Assert.True(shots[0].transform.position.x > 100);
            Engine.RunSeconds(1);
            Assert.All(shots, shot => Assert.True(shot == null));
            Assert.NotEmpty(Object.FindObjectsOfType<MoveScript>());
        }

        Engine.PressKey(KeyCode.Escape);
        Engine.Frame();
        Assert.False(s.preview.gameObject.activeSelf);
        Assert.True(s.canvas.activeSelf);
        Assert.False(s.weapon.deathRay.activeSelf);
        Assert.False(s.weapon.laser.activeSelf);
        Engine.RunSeconds(1);
        Assert.Empty(Object.FindObjectsOfType<MoveScript>());
    }

    // ---- 2D Toolkit versions ----

    static readonly string[] SpriteNames = { "hc_ah1", "hc_longbow", "hc_geronimo", "wpn_apacheMissiles", "wpn_plasmaCannon",
        "wpn_agmBanshee", "wpn_microMissiles", "wpn_disrupter", "wpn_pulseCannon", "wpn_plasmaArray", "wpn_deathRay", "wpn_laser" };

    static tk2dSprite Tk2dSprite(string name, GameObject parent, tk2dSpriteCollectionData collection)
    {
        var sprite = Obj(name, parent).AddComponent<tk2dSprite>();
        sprite.Collection = collection;
        return sprite;
    }

    static userProfile Tk2dProfile(tk2dSpriteCollectionData collection)
    {
        var go = Obj("Profile");
        var profile = go.AddComponent<userProfile>();
        profile.sprite = Tk2dSprite("Weapon", go, collection);
        profile.cSprite = Tk2dSprite("Copter", go, collection);
        profile.weaponName = Mesh("WeaponName", go).gameObject;
        profile.copterName = Mesh("CopterName", go).gameObject;
        profile.bombsCount = Mesh("Bombs", go).gameObject;
        profile.sheildCount = Mesh("Shields", go).gameObject;
        return profile;
    }

    static string Shown(GameObject go)
    {
        return go.GetComponent<TextMesh>().text;
    }

    [Theory]
    [InlineData(1, 1, "hc_ah1", "wpn_apacheMissiles", "Apache AH1", "Apache Missiles")]
    [InlineData(2, 8, "hc_longbow", "wpn_deathRay", "Apache Longbow", "Death Ray")]
    [InlineData(3, 9, "hc_geronimo", "wpn_laser", "Apache Geronimo", "Laser")]
    public void Tk2dProfileShowsTheSelectedCopterAndWeapon(int copter, int weapon, string copterSprite, string weaponSprite, string copterName, string weaponName)
    {
        GameConstants.SELECTED_COPTER = copter;
        GameConstants.SELECTED_WEAPON = weapon;
        GameConstants.GameStat.PLAYER_BOMB = 4;
        GameConstants.GameStat.PLAYER_SHEILD = 2;
        var collection = new tk2dSpriteCollectionData { spriteNames = SpriteNames };
        userProfile profile = Tk2dProfile(collection);
        Engine.Frame();

        Assert.Equal(copterSprite, SpriteNames[profile.cSprite.spriteId]);
        Assert.Equal(weaponSprite, SpriteNames[profile.sprite.spriteId]);
        Assert.Equal(copterName, Shown(profile.copterName));
        Assert.Equal(weaponName, Shown(profile.weaponName));
        Assert.Equal("4 BOMBS", Shown(profile.bombsCount));
        Assert.Equal("2 SHEILDS", Shown(profile.sheildCount));
    }

    static void Set(object target, string field, object value)
    {
        target.GetType().GetField(field, BindingFlags.Instance | BindingFlags.NonPublic).SetValue(target, value);
    }

    // A 2D Toolkit button sends its message to the popup by name.
    static void Press(object target, string handler)
    {
        target.GetType().GetMethod(handler, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(target, null);
    }

    [Fact]
    public void Tk2dPopupBuysThenSelectsIntoTheProfileAndDropsStaleCallbacks()
    {
        var collection = new tk2dSpriteCollectionData { spriteNames = SpriteNames };
        GameConstants.SELECTED_WEAPON = 1;
        userProfile profile = Tk2dProfile(collection);
        var go = Obj("PopupView", null, false);
        var popup = go.AddComponent<PopupViewController>();
        GameObject heli = Obj("HeliPoints", go), cash = Obj("Cash", go), buy = Obj("Buy", go), select = Obj("Select", go);
        TextMesh heliValue = Mesh("Value", heli), cashValue = Mesh("Value", cash), top = Mesh("Top", go), value = Mesh("ItemValue", go);
        tk2dSprite preview = Tk2dSprite("Preview", go, null);
        Set(popup, "HeliPointsValue", heli);
        Set(popup, "HeliPointsValueLabel", heliValue);
        Set(popup, "CashPointsValue", cash);
        Set(popup, "CashPointsValueLabel", cashValue);
        Set(popup, "TopLabel", top);
        Set(popup, "BuyButton", buy);
        Set(popup, "SelectButton", select);
        Set(popup, "PreviewSprite", preview);
        Set(popup, "itemsValue", value);
        tk2dSprite weaponItem = Tk2dSprite("Disrupter", null, collection), copterItem = Tk2dSprite("Geronimo", null, collection);
        weaponItem.spriteId = 7;
        copterItem.spriteId = 2;
        Engine.Frame();
        int buys = 0, previews = 0, selects = 0;

        popup.ShowPopUpPurchase("Disrupter", true, 900, "x1", weaponItem, () => buys++, null);
        Assert.True(go.activeSelf);
        Assert.Equal("Disrupter", top.text);
        Assert.Equal("900", cashValue.text);
        Assert.Equal("x1", value.text);
        Assert.True(cash.activeSelf);
        Assert.False(heli.activeSelf);
        Assert.Same(collection, preview.Collection);
        Assert.Equal(7, preview.spriteId);
        Assert.True(buy.activeSelf);
        Assert.False(select.activeSelf);
        Press(popup, "OnSelectPressed");
        Press(popup, "OnPreviewPressed");
        Press(popup, "OnBuyPressed");
        Assert.Equal(1, buys);

        popup.ChaneToSelect(() => profile.showWeapon(5, weaponItem));
        Assert.False(buy.activeSelf);
        Assert.True(select.activeSelf);
        Press(popup, "OnSelectPressed");
        Assert.Equal(7, profile.sprite.spriteId);
        Assert.Equal("Disrupter", Shown(profile.weaponName));

        popup.ShowPopUpSelect("Geronimo", false, 15, "", copterItem, () => { selects++; profile.showCopter(3, copterItem); }, () => previews++);
        Assert.True(heli.activeSelf);
        Assert.False(cash.activeSelf);
        Assert.Equal("15", heliValue.text);
        Assert.Equal(2, preview.spriteId);
        Press(popup, "OnBuyPressed");
        Press(popup, "OnPreviewPressed");
        Press(popup, "OnSelectPressed");
        Assert.Equal(1, buys);
        Assert.Equal(1, previews);
        Assert.Equal(2, profile.cSprite.spriteId);
        Assert.Equal("Apache Geronimo", Shown(profile.copterName));

        popup.ShowPopUpPurchase("Disrupter", true, 900, "x1", weaponItem, null, null);
        Press(popup, "OnSelectPressed");
        Assert.Equal(1, selects);
        popup.HidePopUp();
        Assert.False(go.activeSelf);
    }

    // ---- helipoints for cash ----

    [Fact]
    public void BuyCashControllerTrades110CashAHelipointWithinTheBalance()
    {
        BuyCashController screen = null;
        Scene(() =>
        {
            var go = Obj("SupplyRoom");
            screen = go.AddComponent<BuyCashController>();
            screen.menu = Obj("Menu").AddComponent<MenuNavigationController>();
            screen.Totalcash = new[] { Label("Cash", go), Label("CashToo", go) };
            screen.Totalhelipoints = new[] { Label("Helipoints", go) };
            screen.cashPopup = Obj("CashPopup", go, false);
            screen.input = Obj("Input", screen.cashPopup).AddComponent<InputField>();
            screen.popupcash = Label("PopupCash", screen.cashPopup);
        });
        Assert.Equal("2500", screen.Totalcash[1].text);
        Assert.Equal("20", screen.Totalhelipoints[0].text);

        screen.OnBuyCashClick();
        Assert.True(screen.cashPopup.activeSelf);
        Assert.Single(screen.menu.screenStack);
        screen.ValueChanged("5");
        Assert.Equal("550", screen.popupcash.text);
        screen.OnCashClick();
        Assert.Equal(15, GameConstants.GameStat.HELIPOINTS_IN_HAND);
        Assert.Equal(3050, GameConstants.GameStat.CASH_IN_HAND);
        Assert.Equal("3050", screen.Totalcash[0].text);
        Assert.Equal("15", screen.Totalhelipoints[0].text);
        Assert.False(screen.cashPopup.activeSelf);
        Assert.Empty(screen.menu.screenStack);

        screen.OnBuyCashClick();
        screen.ValueChanged("16");
        screen.OnCashClick();
        Assert.Equal(15, GameConstants.GameStat.HELIPOINTS_IN_HAND);
        Assert.Equal(3050, GameConstants.GameStat.CASH_IN_HAND);
        Assert.False(screen.cashPopup.activeSelf);
        Assert.Empty(screen.menu.screenStack);

        // The shown screen follows stat changes made elsewhere; a hidden one stops listening.
        GameConstants.GameStat.CASH_IN_HAND = 777;
        Assert.Equal("777", screen.Totalcash[0].text);
        screen.gameObject.SetActive(false);
        GameConstants.GameStat.CASH_IN_HAND = 1;
        Assert.Equal("777", screen.Totalcash[0].text);
    }

    [Fact]
    public void Tk2dBuyCashTradesThePopupsHelipointsAt110Cash()
    {
        var root = Obj("SupplyRoom", null, false);
        var screen = root.AddComponent<buyCash>();
        screen.TotalCash = new[] { Mesh("Cash", root) };
        screen.TotalHelipoints = new[] { Mesh("Helipoints", root) };
        screen.popup = Obj("Popup", root, false);
        screen.HelipointsPopupvalue = Mesh("PopupHelipoints", screen.popup).gameObject;
        screen.popupCashValue = Mesh("PopupCash", screen.popup).gameObject;
        root.SetActive(true);
        Engine.Frame();
        TextMesh points = screen.HelipointsPopupvalue.GetComponent<TextMesh>(), cash = screen.popupCashValue.GetComponent<TextMesh>();
        Assert.Equal("2500", screen.TotalCash[0].text);
        Assert.Equal("20", screen.TotalHelipoints[0].text);

        screen.onBiuyCashClick();
        Assert.True(screen.popup.activeSelf);
        Assert.Equal("20", points.text);
        Assert.Equal("2200", cash.text);
        screen.OnPlus();
        Assert.Equal("20", points.text);
        screen.OnNegative();
        screen.OnNegative();
        screen.OnPlus();
        Assert.Equal("19", points.text);
        Assert.Equal("2090", cash.text);

        screen.onCashClick();
        Assert.Equal(1, GameConstants.GameStat.HELIPOINTS_IN_HAND);
        Assert.Equal(4590, GameConstants.GameStat.CASH_IN_HAND);
        Assert.Equal("4590", screen.TotalCash[0].text);
        Assert.Equal("1", screen.TotalHelipoints[0].text);
        Assert.Equal("1", points.text);
        Assert.False(screen.popup.activeSelf);

        screen.OnNegative();
        screen.OnNegative();
        Assert.Equal("0", points.text);
        Assert.Equal("0", cash.text);
        screen.popupback();
        Assert.False(screen.popup.activeSelf);
    }
}
