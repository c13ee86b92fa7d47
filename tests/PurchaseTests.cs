/*
 * Each test clears engine state and saved preferences, then points CONTROLLER_URL at a loopback
 * port before it starts a purchase. It then advances Engine frames until a callback runs or the
 * listening ControllerServer records a request. Assertions check the order id and page name the
 * server received, the status, message and sku handed to the verify callback, and that
 * HELIPOINTS_IN_HAND never rises without a confirmed purchase. The last tests check the encrypt,
 * decrypt and JSON helpers on their own, and which gang names are accepted.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using UnityEngine;
using Xunit;

// Helipoint purchases (BuyHeliPointsScreenController -> InAppHandler -> Billing -> ServerCallHandler)
// and the controller server protocol, against the server stand-in on 127.0.0.1.
public class PurchaseTests
{
    /// <summary>
    /// Shared by PurchaseData and the assertions, so the order id the server records can be matched
    /// against the one that was sent.
    /// </summary>
    const string OrderId = "GPA.0000-1111-2222";
    /// <summary>
    /// purchaseState 0 with productId helipoints_28; the verify tests expect helipoints_28 back as
    /// the callback's sku, so the sku is read from this JSON.
    /// </summary>
    const string PurchaseData = "{\"purchaseState\":0,\"orderId\":\"" + OrderId + "\",\"productId\":\"helipoints_28\"}";

    /// <summary>
    /// xUnit builds a new instance for every test, so this runs before each one and keeps balances,
    /// objects and prefs from leaking between tests.
    /// </summary>
    public PurchaseTests()
    {
        Engine.Reset();
        PlayerPrefs.DeleteAll();
    }

    // Points the server address setting at a free port on this machine and returns the port.
    static int UseLocalServerAddress()
    {
        // Port 0 lets the OS pick a free loopback port; stopping the probe at once leaves the port
        // free for ControllerServer.Start, or unused when a test wants nothing listening.
        var probe = new TcpListener(IPAddress.Loopback, 0);
        probe.Start();
        int port = ((IPEndPoint)probe.LocalEndpoint).Port;
        probe.Stop();
        Environment.SetEnvironmentVariable("CONTROLLER_URL", "http://127.0.0.1:" + port + "/client/controllerPage.aspx");
        return port;
    }

    // Runs frames until done() holds or the wall-clock timeout passes.
    static bool RunUntil(Func<bool> done, double seconds = 5)
    {
        // The wait is bounded by wall-clock time rather than frame count because the answer comes
        // over a socket; the 1 ms sleep gives that socket work time between frames.
        var clock = Stopwatch.StartNew();
        while (!done() && clock.Elapsed.TotalSeconds < seconds)
        {
            Engine.Frame();
            Thread.Sleep(1);
        }
        // done() is checked once more after the loop, so a condition that became true on the last
        // frame still counts; with a done that is always false, the loop just runs frames for the
        // whole period and returns false.
        return done();
    }

    /// <summary>
    /// The InAppHandler sits on the same GameObject as the buy screen controller, which is where
    /// the purchase chain starts.
    /// </summary>
    static BuyHeliPointsScreenController BuyScreen()
    {
        var screen = new GameObject("BuyHeliPointsScreen");
        screen.AddComponent<InAppHandler>();
        return screen.AddComponent<BuyHeliPointsScreenController>();
    }

    [Fact]
    public void BuyingAPackTheStoreLeavesUnpaidCreditsNothing()
    {
        UseLocalServerAddress();
        BuyHeliPointsScreenController screen = BuyScreen();
        int before = GameConstants.GameStat.HELIPOINTS_IN_HAND;

        // OnIAPClicked2 asks Billing for the helipoints_11 pack; no paid answer is queued, so
        // after five frames the balance must still be its starting value.
        screen.OnIAPClicked2();
        Engine.RunFrames(5);

        Assert.Equal("helipoints_11", Billing.lastSku);
        Assert.Equal(before, GameConstants.GameStat.HELIPOINTS_IN_HAND);
    }

    [Fact]
    public void PaidPurchaseTheServerRefusesCreditsNothing()
    {
        ControllerServer server = ControllerServer.Start(UseLocalServerAddress());
        try
        {
            BuyHeliPointsScreenController screen = BuyScreen();
            int before = GameConstants.GameStat.HELIPOINTS_IN_HAND;
            // Queues a paid store answer, so the next Billing purchase returns PurchaseData with
            // this signature, and that is then sent to the server for verification.
            Billing.AnswerNextPaid(PurchaseData, "signature");

            screen.OnIAPClicked3();

            // LastOrderId turning non-null shows the request reached the server; the wait gives up
            // after RunUntil's default of 5 seconds.
            Assert.True(RunUntil(() => server.LastOrderId != null), "the server got no request");
            // The answer's callback has no outside sign; give the local answer time to come back.
            RunUntil(() => false, 0.5);
            Assert.Equal(OrderId, server.LastOrderId);
            // The server gives no success answer, so nothing is credited.
            Assert.Equal(before, GameConstants.GameStat.HELIPOINTS_IN_HAND);
        }
        finally
        {
            server.Stop();
        }
    }

    [Fact]
    public void RefusedPurchaseReachesCallbackWithErrorAndSku()
    {
        ControllerServer server = ControllerServer.Start(UseLocalServerAddress());
        try
        {
            var caller = new GameObject("Caller").AddComponent<InAppHandler>();
            bool called = false;
            // status starts at Success, so the NoResponce assertion can only pass if the callback
            // really set it.
            ServerConstants.ResponceStatusCodes status = ServerConstants.ResponceStatusCodes.Success;
            string message = null, sku = null;

            ServerCallHandler.VerifyInappPurchase(caller, PurchaseData, "signature", (s, m, p) => {
                called = true;
                status = s;
                message = m;
                sku = p;
            });

            Assert.True(RunUntil(() => called), "the callback never came");
            // The server takes the request but the client gets no usable answer, so it reports
            // NoResponce with the timed-out text, yet still passes back the sku from PurchaseData.
            Assert.Equal(ServerConstants.ResponceStatusCodes.NoResponce, status);
            Assert.Equal(ServerConstants.Responce_ServerTimedOut, message);
            Assert.Equal("helipoints_28", sku);
            Assert.Equal(OrderId, server.LastOrderId);
            // LastRequest is JSON; its PageName entry must name the in-app gold purchase page.
            var request = ServerConstants.GetValueFromJSON<Dictionary<string, object>>(server.LastRequest);
            Assert.Equal(ServerConstants.PageName_InappGoldPurchase, request["PageName"]);
        }
        finally
        {
            server.Stop();
        }
    }

    [Fact]
    public void PurchaseDataThatIsNotJsonIsAnInvalidStoreAnswer()
    {
        UseLocalServerAddress();
        var caller = new GameObject("Caller").AddComponent<InAppHandler>();
        bool called = false;
        ServerConstants.ResponceStatusCodes status = ServerConstants.ResponceStatusCodes.Success;
        string message = null, sku = null;

        // Purchase data that cannot be parsed is rejected before any request: the callback runs
        // inside this call (no RunUntil is needed), and sku is empty because no productId could be
        // read.
        ServerCallHandler.VerifyInappPurchase(caller, "not json", "signature", (s, m, p) => {
            called = true;
            status = s;
            message = m;
            sku = p;
        });

        Assert.True(called);
        Assert.Equal(ServerConstants.ResponceStatusCodes.NoResponce, status);
        Assert.Equal("Invalid responce from Google.", message);
        Assert.Equal("", sku);
    }

    [Fact]
    public void NoServerListeningGivesTheNoInternetText()
    {
        UseLocalServerAddress(); // free port, nothing listening
        var caller = new GameObject("Caller").AddComponent<InAppHandler>();
        string message = null, sku = null;
        ServerConstants.ResponceStatusCodes status = ServerConstants.ResponceStatusCodes.Success;

        // Nothing listens on the port, so the connection is refused; that maps to the no-internet
        // text, not the timeout text, and the sku is still returned.
        ServerCallHandler.VerifyInappPurchase(caller, PurchaseData, "signature", (s, m, p) => {
            status = s;
            message = m;
            sku = p;
        });

        Assert.True(RunUntil(() => message != null), "the callback never came");
        Assert.Equal(ServerConstants.ResponceStatusCodes.NoResponce, status);
        Assert.Equal(ServerConstants.Responce_NoInternetError, message);
        Assert.Equal("helipoints_28", sku);
    }

    [Fact]
    public void EncryptionAndJsonRoundTrip()
    {
        // The accented characters check that encrypting and decrypting keep non-ASCII text intact.
        string text = "{\"orderId\":\"GPA.1\",\"note\":\"é ü 7\"}";
        string encrypted = ServerConstants.GetEncryptedText(text);
        Assert.NotEqual(text, encrypted);
        Assert.Equal(text, ServerConstants.GetDecryptedText(encrypted));

        var sent = new Purchase { purchaseState = 1, orderId = OrderId, productId = "helipoints_384" };
        string wire = ServerConstants.GetJSONFromObject(sent);
        // The wire form only parses after GetDecryptedText, so GetJSONFromObject returns encrypted
        // JSON.
        Purchase read = ServerConstants.GetValueFromJSON<Purchase>(ServerConstants.GetDecryptedText(wire));
        Assert.Equal(1, read.purchaseState);
        Assert.Equal(OrderId, read.orderId);
        Assert.Equal("helipoints_384", read.productId);
    }

    [Fact]
    public void GangNamesAreOneToTwentyLettersDigitsDashesOrUnderscores()
    {
        // Twenty characters is the longest name accepted; twenty-one, an empty name, a space,
        // punctuation and a non-ASCII letter are all refused.
        foreach (string name in new[] { "a", "Sky_Wolves-07", new string('x', 20) })
            Assert.True(ServerConstants.ValidateGangName(name), name);
        foreach (string name in new[] { "", new string('x', 21), "Sky Wolves", "wolves!", "wölfe" })
            Assert.False(ServerConstants.ValidateGangName(name), name);
    }
}
