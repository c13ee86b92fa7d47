/*
 * These tests build store objects by hand with MenuTestBase helpers and press their buttons the
 * way clicks would. They then check what is visible, the menu's screen stack, the saved ownership
 * prefs and both balances, which start at 2500 cash and 20 helipoints. The uGUI tests share one
 * scene from BuildStore and wire each ItemButton to its popup, preview and profile. The 2D Toolkit
 * tests build userProfile, PopupViewController and buyCash directly, and fill the popup's private
 * fields by reflection.
 */
using System.Reflection;
using UnityEngine;
using UnityEngine.UI;
using Xunit;
using Stat = GameConstants.GameStat;
using ItemType = GameConstants.GameStore.StoreItemType;

// The store: item buttons with the shared popup, the weapon preview and the profile (uGUI and
// 2D Toolkit versions), and trading helipoints for cash.
public class StoreTests : MenuTestBase
{
    /// <summary>
    /// The preview theory turns the digits '1' to '3' into indexes 0 to 2 here, so the three points
    /// must differ; the largest x is 110, which the shot-movement check has to pass.
    /// </summary>
    static readonly Vector3[] Starts = { new Vector3(100, 200, 0), new Vector3(100, 180, 0), new Vector3(110, 190, 0) };

    // The store scene's objects, made by BuildStore.
    MenuNavigationController menu;
    PopupController popup;
    PreviewPopUp preview;
    WeaponScript weapon;
    UserProfileController profile;
    /// <summary>
    /// The preview hides this canvas while it is open and shows it again on close; several tests
    /// check that swap.
    /// </summary>
    GameObject canvas;

    /// <summary>
    /// withSprite gives the image a 64x32 sprite so tests can compare the sprite reference copied
    /// into the popup or profile; without it the sprite stays null.
    /// </summary>
    static Image Picture(string name, GameObject parent, bool withSprite = false)
    {
        var image = Obj(name, parent).AddComponent<Image>();
        if (withSprite)
            image.sprite = new Sprite { rect = new Rect(0, 0, 64, 32) };
        return image;
    }

    void BuildStore()
    {
        // Everything is built inside Scene's callback, and one Engine.Frame runs afterwards before
        // a test touches the scene.
        Scene(() =>
        {
            canvas = Obj("Canvas");
            menu = Obj("Menu").AddComponent<MenuNavigationController>();

            // Built with false, like the preview screen, laser, death ray and prefab holder, so it
            // starts hidden until a click shows it.
            var go = Obj("Popup", null, false);
            PopupController p = popup = go.AddComponent<PopupController>();
            p.menu = menu;
            p.label = Label("Label", go);
            p.totalValueCash = Label("CashValue", go);
            p.totalValueHelipoints = Label("HelipointsValue", go);
            p.description = Label("Description", go);
            p.previewImage = Picture("PreviewImage", go);
            p.cashImage = Obj("CashIcon", go);
            p.HelipointsImage = Obj("HelipointsIcon", go);
            p.buyButton = Obj("Buy", go);
            p.selectButton = Obj("Select", go);
            p.previewButton = Obj("Preview", go);

            go = Obj("PreviewScreen", null, false);
            preview = go.AddComponent<PreviewPopUp>();
            preview.canvas = canvas;
            preview.buyButton = Obj("Buy", go);
            preview.SelectButton = Obj("Select", go);
            go = Obj("Weapon", go);
            WeaponScript w = weapon = preview.weaponScript = go.AddComponent<WeaponScript>();
            w.StartPrefabPoint = Starts[0];
            w.StartPrefabPoint2 = Starts[1];
            w.StartPrefabPoint3 = Starts[2];
            w.laser = Obj("Laser", go, false);
            w.deathRay = Obj("DeathRay", go, false);
            // Shot prefabs sit under an inactive holder, so FindObjectsOfType, which skips
            // inactive objects, counts only the shots the weapon spawns.
            var prefabs = Obj("Prefabs", null, false);
            w.shotPrefab = new Transform[7];
            for (int i = 0; i < w.shotPrefab.Length; i++)
            {
                var shot = Obj("Shot" + i, prefabs);
                shot.AddComponent<Rigidbody2D>();
                shot.AddComponent<MoveScript>().maxX = 640;
                w.shotPrefab[i] = shot.transform;
            }

            go = Obj("Profile");
            UserProfileController u = profile = go.AddComponent<UserProfileController>();
            u.weaponNmae = Label("WeaponName", go);
            u.copterName = Label("CopterName", go);
            u.bombsCount = Label("Bombs", go);
            u.sheildsCount = Label("Shields", go);
            u.weaponImage = Picture("Weapon", go);
            u.copterImage = Picture("Copter", go);
            u.totalWeaponImages = new Image[0];
            u.totalCopterImages = new[] { Picture("Copter1", go, true) };
        });
        Engine.Frame();
    }

    /// <summary>
    /// isCash picks which balance pays the price, and value is the stock added per purchase for
    /// bombs and shields.
    /// </summary>
    ItemButton Item(ItemType type, int id, int price, bool isCash, int value = 0)
    {
        var go = Obj(type.ToString() + id);
        var item = go.AddComponent<ItemButton>();
        item.popup = popup;
        item.preview = preview;
        item.userProfile = profile;
        item.type = type;
        item.id = id;
        item.price = price;
        item.isCash = isCash;
        item.value = value;
        item.heading = Label("Heading", go, "Item " + id);
        item.itemImage = Picture("Icon", go, true);
        return item;
    }

    [Fact]
    public void BuyingAWeaponFromThePreviewOwnsItAndSelectingItEquipsTheProfile()
    {
        BuildStore();
        ItemButton item = Item(ItemType.Weapon, 3, 1000, true);

        // An unowned cash item opens the popup with its price, its sprite, the cash icon and the
        // buy and preview buttons, and pushes one screen onto the menu stack.
        item.OnClick();
        Assert.Equal("1000", popup.totalValueCash.text);
        Assert.Same(item.itemImage.sprite, popup.previewImage.sprite);
        Shown(true, popup.gameObject, popup.cashImage, popup.buyButton, popup.previewButton);
        Shown(false, popup.HelipointsImage, popup.selectButton);
        Assert.Single(menu.screenStack);

        popup.OnPreviewPressed();
        Shown(true, preview.gameObject, preview.buyButton);
        Shown(false, canvas);
        // Weapon 3 previews with weaponIndex 2, one less than its item id.
        Assert.Equal(2, weapon.weaponIndex);

        preview.OnBuyPressed();
        // 2500 - 1000 = 1500 cash, and ownership is saved under "Weapon" plus the id; both the
        // preview and the popup switch to their select buttons.
        Assert.Equal(1500, Stat.CASH_IN_HAND);
        Assert.True(Prefs.getStorePreferences("Weapon3", false));
        Shown(true, preview.SelectButton, popup.gameObject, popup.selectButton);
        Shown(false, preview.buyButton, popup.buyButton);

        // Selecting stores the item id as SELECTED_WEAPON, names it in the profile, copies the
        // sprite, closes the popup and preview, shows the canvas again and empties the stack.
        preview.OnSelectPressed();
        Assert.Equal(3, GameConstants.SELECTED_WEAPON);
        Assert.Equal("AGM Banshee", profile.weaponNmae.text);
        Assert.Same(item.itemImage.sprite, profile.weaponImage.sprite);
        Shown(false, popup.gameObject, preview.gameObject);
        Shown(true, canvas);
        Assert.Empty(menu.screenStack);

        // Owned now: the popup offers select, and its buy button charges nothing.
        item.OnClick();
        Shown(true, popup.selectButton);
        Shown(false, popup.buyButton);
        popup.OnBuyPressed();
        Assert.Equal(1500, Stat.CASH_IN_HAND);
    }

    [Fact]
    public void BuyingACopterWithHelipointsOwnsItAndSelectingItEquipsTheProfile()
    {
        BuildStore();
        // Before any purchase the profile shows copter 1's name; selecting copter 2 changes it to
        // Apache Longbow.
        Assert.Equal("Apache AH1", profile.copterName.text);
        ItemButton item = Item(ItemType.Copter, 2, 15, false);

        item.OnClick();
        // A helipoint item shows its price in the helipoint label with the helipoint icon, and
        // offers no preview.
        Assert.Equal("15", popup.totalValueHelipoints.text);
        Shown(true, popup.HelipointsImage);
        Shown(false, popup.cashImage, popup.previewButton);

        popup.OnBuyPressed();
        // 20 - 15 = 5 helipoints, while cash stays at 2500.
        Balance(2500, 5);
        Assert.True(Prefs.getStorePreferences("Copter2", false));
        Shown(true, popup.selectButton);
        Shown(false, popup.buyButton);

        popup.OnSelectPressed();
        Assert.Equal(2, GameConstants.SELECTED_COPTER);
        Assert.Equal("Apache Longbow", profile.copterName.text);
        Assert.Same(item.itemImage.sprite, profile.copterImage.sprite);
        Shown(false, popup.gameObject);
        Assert.Empty(menu.screenStack);

        // The next item's buy popup drops that select callback.
        Item(ItemType.Copter, 3, 50, false).OnClick();
        // No select callback runs for copter 3, so the popup stays open with its one stacked
        // screen, unlike the earlier select that closed it.
        popup.OnSelectPressed();
        Shown(true, popup.gameObject);
        Assert.Single(menu.screenStack);
    }

    [Fact]
    public void BombsAndShieldsAddToTheStockOnEveryPurchase()
    {
        // Shields start at 2 so that 2 + 3 = 5 shows a purchase adds to the stock instead of
        // replacing it; bombs start at 0, and two buys of 10 make 20.
        Stat.PLAYER_SHEILD = 2;
        BuildStore();
        ItemButton bombs = Item(ItemType.Bombs, 1, 500, true, 10);
        ItemButton shields = Item(ItemType.Sheild, 1, 5, false, 3);

        bombs.OnClick();
        popup.OnBuyPressed();
        bombs.OnClick();
        popup.OnBuyPressed();
        shields.OnClick();
        popup.OnBuyPressed();

        Assert.Equal(20, Stat.PLAYER_BOMB);
        Assert.Equal(5, Stat.PLAYER_SHEILD);
        Assert.Equal("20 BOMBS", profile.bombsCount.text);
        Assert.Equal("5 SHEILDS", profile.sheildsCount.text);
        // Cash 2500 - 2 x 500 = 1500 and helipoints 20 - 5 = 15; each buy closes the popup again,
        // so the stack ends empty.
        Balance(1500, 15);
        Assert.Empty(menu.screenStack);
    }

    [Fact]
    public void APurchaseTheBalanceCannotPayChangesNothingAndClosesThePopupAndPreview()
    {
        BuildStore();
        // The 3000 price is more than the 2500 cash.
        Item(ItemType.Weapon, 9, 3000, true).OnClick();
        popup.OnPreviewPressed();
        preview.OnBuyPressed();

        Assert.Equal(2500, Stat.CASH_IN_HAND);
        Assert.False(Prefs.getStorePreferences("Weapon9", false));
        Shown(false, popup.gameObject, preview.gameObject);
        Shown(true, canvas);
        Assert.Empty(menu.screenStack);
        Assert.True(preview.changetoSelect);
    }

    // starts: the first volley's start points (1 to 3 for StartPrefabPoint to StartPrefabPoint3);
    // beam: the beam shown instead of shots.
    [Theory]
    [InlineData(1, "12", null)]
    [InlineData(2, "2", null)]
    [InlineData(5, "3", null)]
    [InlineData(8, "", "DeathRay")]
    [InlineData(9, "", "Laser")]
    public void PreviewShowsTheWeaponFiringUntilClosed(int id, string starts, string beam)
    {
        BuildStore();
        Item(ItemType.Weapon, id, 100, true).OnClick();
        popup.OnPreviewPressed();
        // Weapons 8 and 9 turn on the death ray or the laser instead of spawning shots; every
        // other weapon leaves both off.
        Assert.Equal(beam == "DeathRay", weapon.deathRay.activeSelf);
        Assert.Equal(beam == "Laser", weapon.laser.activeSelf);

        Engine.Frame();
        // One frame in, the first volley exists: weapon 1 ("12") puts two shots at Starts[0] and
        // Starts[1], and weapon 5 ("3") puts one shot at Starts[2].
        MoveScript[] shots = Object.FindObjectsOfType<MoveScript>();
        Assert.Equal(starts.Length, shots.Length);
        for (int i = 0; i < shots.Length; i++)
            Assert.Equal(Starts[starts[i] - '1'], shots[i].transform.position);
        if (shots.Length > 0)
        {
            Engine.Frame();
            // x greater than 110 is past every start point, so the first shot moved right within
            // one frame.
            Assert.True(shots[0].transform.position.x > 110);
            Engine.RunSeconds(1);
            // Destroyed Unity objects compare equal to null, so every shot from the first volley
            // is gone after a second, while newer shots show the weapon is still firing.
            Assert.All(shots, shot => Assert.True(shot == null));
            Assert.NotEmpty(Object.FindObjectsOfType<MoveScript>());
        }

        // Escape closes the preview, hides both beams and shows the canvas; a second later no
        // MoveScript is left, so the weapon has stopped firing.
        Engine.PressKey(KeyCode.Escape);
        Engine.Frame();
        Shown(false, preview.gameObject, weapon.deathRay, weapon.laser);
        Shown(true, canvas);
        Engine.RunSeconds(1);
        Assert.Empty(Object.FindObjectsOfType<MoveScript>());
    }

    // ---- 2D Toolkit versions ----

    static readonly string[] SpriteNames = { "hc_ah1", "hc_longbow", "hc_geronimo", "wpn_apacheMissiles", "wpn_plasmaCannon",
        "wpn_agmBanshee", "wpn_microMissiles", "wpn_disrupter", "wpn_pulseCannon", "wpn_plasmaArray", "wpn_deathRay", "wpn_laser" };

    /// <summary>
    /// Every sprite gets a collection built from SpriteNames, so spriteId is an index into it:
    /// copters at 0 to 2 and weapons at 3 to 11.
    /// </summary>
    static tk2dSprite Tk2dSprite(string name, GameObject parent)
    {
        var sprite = Obj(name, parent).AddComponent<tk2dSprite>();
        sprite.Collection = new tk2dSpriteCollectionData { spriteNames = SpriteNames };
        return sprite;
    }

    static userProfile Tk2dProfile()
    {
        var go = Obj("Profile");
        var view = go.AddComponent<userProfile>();
        view.sprite = Tk2dSprite("Weapon", go);
        view.cSprite = Tk2dSprite("Copter", go);
        view.weaponName = Mesh("WeaponName", go).gameObject;
        view.copterName = Mesh("CopterName", go).gameObject;
        view.bombsCount = Mesh("Bombs", go).gameObject;
        view.sheildCount = Mesh("Shields", go).gameObject;
        return view;
    }

    static string MeshText(GameObject go)
    {
        return go.GetComponent<TextMesh>().text;
    }

    [Theory]
    [InlineData(1, 1, "hc_ah1", "wpn_apacheMissiles", "Apache AH1", "Apache Missiles")]
    [InlineData(2, 8, "hc_longbow", "wpn_deathRay", "Apache Longbow", "Death Ray")]
    [InlineData(3, 9, "hc_geronimo", "wpn_laser", "Apache Geronimo", "Laser")]
    // A fresh game: no weapon yet, so the weapon sprite and the scene's name text stay.
    [InlineData(1, 0, "hc_ah1", "hc_ah1", "Apache AH1", "")]
    public void Tk2dProfileShowsTheSelectedCopterAndWeapon(int copter, int weapon, string copterSprite, string weaponSprite, string copterName, string weaponName)
    {
        // Copter n maps to spriteId n - 1 and weapon n to n + 2 (weapon 8 gives 10, wpn_deathRay);
        // weapon 0 leaves the sprite at 0 and the name empty.
        GameConstants.SELECTED_COPTER = copter;
        GameConstants.SELECTED_WEAPON = weapon;
        Stat.PLAYER_BOMB = 4;
        Stat.PLAYER_SHEILD = 2;
        userProfile tkProfile = Tk2dProfile();
        // One frame lets the new profile read the selected ids and the bomb and shield counts.
        Engine.Frame();

        Assert.Equal("4 BOMBS", MeshText(tkProfile.bombsCount));
        Assert.Equal("2 SHEILDS", MeshText(tkProfile.sheildCount));

        Assert.Equal(copterSprite, SpriteNames[tkProfile.cSprite.spriteId]);
        Assert.Equal(weaponSprite, SpriteNames[tkProfile.sprite.spriteId]);
        Assert.Equal(copterName, MeshText(tkProfile.copterName));
        Assert.Equal(weaponName, MeshText(tkProfile.weaponName));
    }

    // A 2D Toolkit button sends its message to the popup by name.
    static void Press(PopupViewController tkPopup, string handler)
    {
        // The handlers are private instance methods, so they are found by name with NonPublic
        // binding and invoked with no arguments.
        typeof(PopupViewController).GetMethod(handler, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(tkPopup, null);
    }

    [Fact]
    public void Tk2dPopupBuysThenSelectsIntoTheProfileAndDropsStaleCallbacks()
    {
        GameConstants.SELECTED_WEAPON = 1;
        userProfile tkProfile = Tk2dProfile();
        var go = Obj("PopupView", null, false);
        var tkPopup = go.AddComponent<PopupViewController>();
        GameObject heli = Obj("HeliPoints", go), cash = Obj("Cash", go), buy = Obj("Buy", go), select = Obj("Select", go);
        TextMesh cashValue = Mesh("Value", cash);
        tk2dSprite preview = Obj("Preview", go).AddComponent<tk2dSprite>();
        // What the scene sets in the popup's private [SerializeField]s.
        object[] fields = { "HeliPointsValue", heli, "HeliPointsValueLabel", Mesh("Value", heli), "CashPointsValue", cash, "CashPointsValueLabel", cashValue,
            "TopLabel", Mesh("Top", go), "BuyButton", buy, "SelectButton", select, "PreviewSprite", preview, "itemsValue", Mesh("ItemValue", go) };
        // The array holds field names and their values in pairs, hence the step of two; a
        // misspelled name makes GetField return null, and SetValue then throws.
        for (int i = 0; i < fields.Length; i += 2)
            typeof(PopupViewController).GetField((string)fields[i], BindingFlags.Instance | BindingFlags.NonPublic).SetValue(tkPopup, fields[i + 1]);
        tk2dSprite weaponItem = Tk2dSprite("Disrupter", null), copterItem = Tk2dSprite("Geronimo", null);
        // Ids 7 and 2 are wpn_disrupter and hc_geronimo; the popup preview and the profile must
        // copy these ids.
        weaponItem.spriteId = 7;
        copterItem.spriteId = 2;
        Engine.Frame();
        int buys = 0, selects = 0;

        // A cash purchase popup shows the cash group and the buy button, and each buy press runs
        // the onBuy delegate once.
        tkPopup.ShowPopUpPurchase("Disrupter", true, 900, "x1", weaponItem, () => buys++, null);
        Assert.Equal("900", cashValue.text);
        Assert.Equal(7, preview.spriteId);
        Shown(true, go, cash, buy);
        Shown(false, heli, select);
        Press(tkPopup, "OnBuyPressed");
        Assert.Equal(1, buys);

        // ChangeToSelect swaps the buy button for select and stores this callback; pressing select
        // copies spriteId 7 and the name into the profile.
        tkPopup.ChangeToSelect(() => tkProfile.showWeapon(5, weaponItem));
        Shown(true, select);
        Shown(false, buy);
        Press(tkPopup, "OnSelectPressed");
        Assert.Equal(7, tkProfile.sprite.spriteId);
        Assert.Equal("Disrupter", MeshText(tkProfile.weaponName));

        // A helipoint select popup; its buy press must not rerun the old buy delegate (buys stays
        // 1), while its select press runs this callback once.
        tkPopup.ShowPopUpSelect("Geronimo", false, 15, "", copterItem, () => { selects++; tkProfile.showCopter(3, copterItem); });
        Shown(true, heli);
        Shown(false, cash);
        Press(tkPopup, "OnBuyPressed");
        Press(tkPopup, "OnSelectPressed");
        Assert.Equal(1, buys);
        Assert.Equal(2, tkProfile.cSprite.spriteId);
        Assert.Equal("Apache Geronimo", MeshText(tkProfile.copterName));

        // Reopening a purchase popup with no select callback drops the previous one, so pressing
        // select leaves selects at 1.
        tkPopup.ShowPopUpPurchase("Disrupter", true, 900, "x1", weaponItem);
        Press(tkPopup, "OnSelectPressed");
        Assert.Equal(1, selects);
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
            screen.Totalcash = new[] { Label("Cash", go) };
            screen.Totalhelipoints = new[] { Label("Helipoints", go) };
            screen.cashPopup = Obj("CashPopup", go, false);
            screen.input = Obj("Input", screen.cashPopup).AddComponent<InputField>();
            screen.popupcash = Label("PopupCash", screen.cashPopup);
        });
        Assert.Equal("2500", screen.Totalcash[0].text);

        // Opening the popup pushes one screen; entering 5 helipoints prices it at 5 x 110 = 550
        // cash.
        screen.OnBuyCashClick();
        Shown(true, screen.cashPopup);
        Assert.Single(screen.menu.screenStack);
        screen.ValueChanged("5");
        Assert.Equal("550", screen.popupcash.text);
        screen.OnCashClick();
        // 2500 + 550 = 3050 cash and 20 - 5 = 15 helipoints.
        Balance(3050, 15);
        Assert.Equal("3050", screen.Totalcash[0].text);
        Assert.Equal("15", screen.Totalhelipoints[0].text);
        Shown(false, screen.cashPopup);
        Assert.Empty(screen.menu.screenStack);

        screen.OnBuyCashClick();
        // 16 is more than the 15 helipoints held, so the trade is refused and neither balance
        // changes, but the stack is still emptied.
        screen.ValueChanged("16");
        screen.OnCashClick();
        Balance(3050, 15);
        Assert.Empty(screen.menu.screenStack);

        // The shown screen follows stat changes made elsewhere; a hidden one stops listening.
        Stat.CASH_IN_HAND = 777;
        Assert.Equal("777", screen.Totalcash[0].text);
        screen.gameObject.SetActive(false);
        Stat.CASH_IN_HAND = 1;
        Assert.Equal("777", screen.Totalcash[0].text);
    }

    [Fact]
    public void Tk2dBuyCashTradesThePopupsHelipointsAt110Cash()
    {
        // The root is activated only after every field is set, and one frame then runs so the
        // screen shows the balances.
        var root = Obj("SupplyRoom", null, false);
        var screen = root.AddComponent<buyCash>();
        screen.TotalCash = new[] { Mesh("Cash", root) };
        screen.TotalHelipoints = new[] { Mesh("Helipoints", root) };
        screen.popup = Obj("Popup", root, false);
        TextMesh points = Mesh("PopupHelipoints", screen.popup), cash = Mesh("PopupCash", screen.popup);
        screen.HelipointsPopupvalue = points.gameObject;
        screen.popupCashValue = cash.gameObject;
        root.SetActive(true);
        Engine.Frame();
        Assert.Equal("20", screen.TotalHelipoints[0].text);

        screen.onBiuyCashClick();
        Shown(true, screen.popup);
        // Opening the popup starts at the full 20 helipoints, priced 20 x 110 = 2200.
        Assert.Equal("2200", cash.text);
        // Plus at 20 stays at 20, the helipoint balance; two minuses reach 18 and one plus 19,
        // which is 19 x 110 = 2090 cash.
        screen.OnPlus();
        Assert.Equal("20", points.text);
        screen.OnNegative();
        screen.OnNegative();
        screen.OnPlus();
        Assert.Equal("19", points.text);
        Assert.Equal("2090", cash.text);

        screen.onCashClick();
        // 2500 + 2090 = 4590 cash and 20 - 19 = 1 helipoint.
        Balance(4590, 1);
        Assert.Equal("4590", screen.TotalCash[0].text);
        Assert.Equal("1", screen.TotalHelipoints[0].text);
        Shown(false, screen.popup);

        // Two minuses reach 0 points and 0 cash, so after the trade the popup count is no longer
        // 19.
        screen.OnNegative();
        screen.OnNegative();
        Assert.Equal("0", points.text);
        Assert.Equal("0", cash.text);
    }
}
