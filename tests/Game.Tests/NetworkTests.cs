/*
 * Drives the game's networking end to end and checks it through the Unity log: OnLog copies every
 * logged line into m_log, and the tests pump frames with UpdateManagerTests.RunUntil until Logged
 * finds the line they expect. StartGame builds the managers and hangs a NetWorkService on m_looper
 * as NetworkManager's main channel. It then binds Lua, makes the local player and has Lua's Chat
 * table connect to the in-process GameServer.Server. Channel adds further client connections that
 * report into a list of events, and AnswerHandshake plays the server's side on a bare TcpListener
 * for packets the game server never sends. RunConnected instead runs a whole player with a
 * generated Main.lua and returns its output, and Dispose undoes the static state these steps leave
 * behind, checking m_gui and L for the parts only some tests reach.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Net.Sockets;
using Common;
using ConfigData;
using Framework;
using GameCore;
using GameLogic;
using GameLogic.GUI;
using LuaInterface;
using NetWorkUnit;
using UnityEngine;
using UnityEngine.UI;
using Xunit;

namespace Game.Tests
{
    /// <summary>
    /// The network as the program joins it: the main channel on the Looper, connected by Lua through
    /// NetworkHelper to the game-server stand-in, the managers the start makes, and the player made
    /// through EntityInterface; a socket of the test's own for what the stand-in never sends.
    /// </summary>
    public sealed class NetworkTests : IDisposable
    {
        /// <summary>
        /// Lua's print reaches the log that OnLog reads, with its arguments joined by tabs, so each
        /// callback here becomes a line such as "public\t0\tplayer1\thello all" that the tests
        /// search for. Connect binds the Chat table, initialises ChatInterface and then connects
        /// with three callbacks; the error and timeout callbacks both print a line starting with
        /// "network ", which StartGame's wait also accepts.
        /// </summary>
        private const string ChatLua = @"
            Chat = {}
            function Chat:OnPublicReceive(ret, channel, flag, id, name, msg) print('public', channel, name, msg) end
            function Chat:OnPirvateReceive(ret, id, name, msg) print('private', id, name, msg) end
            function Chat:OnShowDialog(pos, msg) print('dialog', pos, msg) end
            function Connect(port)
                CS.ChatInterface.BindLua('Chat')
                CS.ChatInterface.Initialize()
                CS.NetworkHelper.Connect('127.0.0.1', port, function() print('connected') end,
                    function(err) print('network error', err) end, function() print('network timeout') end)
            end";

        /// <summary>
        /// The load callback is set before LoadWindow runs, so the window loaded under the table
        /// name ChatWin is caught and its ChatWindow component is stored in the Lua global Win that
        /// the tests call; OnChannelChanged prints, so a channel switch shows up in the log.
        /// </summary>
        private const string ChatWindowLua = @"
            ChatWin = {}
            function ChatWin:OnChannelChanged(channel, inputable) print('channel changed', channel, inputable) end
            CS.UIManager.sOnVELNOZOWindowLuaLoaded = function(param, go) Win = CS.ChatWindow.GetComponent_ChatWindow(go) end
            CS.UIManager.LoadWindow('chat', 'ui/chatwindow', 'ChatWin')";

        /// <summary>
        /// RunConnected appends this to MapTests.Lib and replaces PORT with the game server's port.
        /// Main makes the main player and runs the test's own Start before it connects, so Start's
        /// drops and watchers exist first; Connected creates and enables the drop collector once
        /// the connection is up. Drop makes one dropped item as a non-player entity from a handle,
        /// an item id and an x.
        /// </summary>
        private const string DropLua = @"
            DOI = CS.DropObjectInterface
            function Drop(handle, item, x)
                return EI.CreateNonPlayer(Attr(CS.monster_attr, handle, 22, item, x, 500, 0))
            end
            function Main()
                MainPlayer()
                Start()
                CS.NetworkHelper.Connect('127.0.0.1', PORT, function() print('connected') Connected() end, print, print)
            end
            function Connected()
                DOI.Create_DropObjectCollector(1, 0.1, 3)
                DOI.Enable_DropObjectCollector(1, true, true)
            end";

        /// <summary>
        /// Temporary folder for persistent data and generated Lua; it is disposed last in Dispose.
        /// </summary>
        private readonly TempFolder m_dir = new TempFolder();
        /// <summary>
        /// Each channel a test opens is added to this looper, so the frames RunUntil pumps drive
        /// their sockets.
        /// </summary>
        private readonly Looper m_looper = Looper.Create();
        /// <summary>
        /// Every line logged during the test; OnLog and Logged lock it while adding or searching.
        /// </summary>
        private readonly List<string> m_log = new List<string>();
        /// <summary>
        /// In-process game server; the tests read its Port and drive it with console lines through
        /// Command.
        /// </summary>
        private readonly GameServer.Server m_server = new GameServer.Server(0);
        /// <summary>
        /// Channel 0, set only by StartGame.
        /// </summary>
        private NetWorkService m_main;
        /// <summary>
        /// Set by StartGame and null in tests that never call it, which Dispose checks.
        /// </summary>
        private LuaState L;
        /// <summary>
        /// GUI root made by OpenChatWindow; null otherwise.
        /// </summary>
        private GameObject m_gui;

        public NetworkTests()
        {
            // xUnit makes a new instance for each test, so each test hooks the log here and
            // Dispose unhooks it.
            Application.logMessageReceived += OnLog;
        }

        public void Dispose()
        {
            // Unhooked first, so nothing logged during teardown lands in m_log.
            Application.logMessageReceived -= OnLog;
            UnityEngine.Object.DestroyImmediate(m_looper.gameObject);
            m_server.Dispose();
            // NetworkManager.Instance outlives the test, so its reference to this test's main
            // channel is cleared.
            NetworkManager.Instance.SetNetWorkService(null);
            if (m_gui != null)
            {
                UnityEngine.Object.DestroyImmediate(m_gui);
                // ChatWindowLua stored a function of the Lua state disposed below in this static
                // callback.
                Lua.UIManager.sOnVELNOZOWindowLuaLoaded = null;
            }
            if (L != null)
            {
                // These steps undo what StartGame set up, with the Lua state disposed last.
                ChatInterface.UnBindLua();
                EntityManager.Instance.KillAllEntities();
                // The next test's start makes fresh managers.
                UnityEngine.Object.DestroyImmediate(ManagerRoot.Instance.gameObject);
                L.Dispose();
            }
            m_dir.Dispose();
        }

        private void OnLog(string condition, string stack, LogType type)
        {
            lock (m_log)
            {
                // Only the message text is kept; stack and log type are dropped.
                m_log.Add(condition);
            }
        }

        /// <summary>Whether a logged line starts with text.</summary>
        private bool Logged(string text)
        {
            lock (m_log)
            {
                // A prefix match, so "network " matches both the error and the timeout line, and
                // "connected" also matches "connected again".
                return m_log.Exists(line => line.StartsWith(text));
            }
        }

        /// <summary>
        /// What the start sets up (the managers, the main channel on the Looper, the bound Lua
        /// state), then the player at level 10 made through EntityInterface, and Lua's chat table
        /// connected to the stand-in.
        /// </summary>
        private void StartGame()
        {
            // Persistent data goes into the test's folder, while streaming assets and the raw
            // tables come from the repository's StreamingAssets; GamePath.Init runs only after
            // both paths are set.
            Application.persistentDataPath = m_dir.Path;
            Application.streamingAssetsPath = TempFolder.RepoFile("StreamingAssets");
            GamePath.Init();
            // The trailing slash matters because table names are appended to this root.
            RawDataConfig.s_RootPath = TempFolder.RepoFile("StreamingAssets") + "/";
            // A root left by an earlier start is destroyed first, so Create builds fresh managers.
            if (ManagerRoot.Instance != null)
            {
                UnityEngine.Object.DestroyImmediate(ManagerRoot.Instance.gameObject);
            }
            ManagerRoot.Create();
            // The main channel is registered with NetworkManager and added to m_looper, so the
            // frames RunUntil pumps drive it.
            m_main = new NetWorkService(0);
            NetworkManager.Instance.SetNetWorkService(m_main);
            m_looper.AddLoopAble(m_main);
            L = LuaBasicsTests.Bound();

            // Level 10 is what the announcement test compares against, and "me" is the name the
            // chat window shows for lines this player sends.
            actor_attr player = new actor_attr();
            player.handle = 1;
            player.type = (int)eEntityType.EntityType_AvatarOwn;
            player.id = 7;
            player.x = 100;
            player.y = 100;
            player.name = "me";
            player.job = 1;
            player.level = 10;
            Lua.EntityInterface.CreatePlayer(player);

            L.DoString(ChatLua);
            // The wait ends on the connect or on either failure line, so a failed connect also
            // returns and the test itself checks which happened.
            L.DoString("Connect(" + m_server.Port + ")");
            UpdateManagerTests.RunUntil(() => Logged("connected") || Logged("network "));
        }

        /// <summary>
        /// The shipped chat window's bundle, loaded by Lua onto the UI layer of a GUI root of the
        /// test's own; Lua's Win is its ChatWindow.
        /// </summary>
        private ChatWindow OpenChatWindow()
        {
            // The window loads onto the UI layer listed by this root's VELNOZOManager, so one
            // child is supplied as that layer.
            m_gui = new GameObject("GUI_ROOT");
            GameObject layer = new GameObject("layer");
            layer.transform.SetParent(m_gui.transform);
            m_gui.AddComponent<VELNOZO.VELNOZOManager>().UICanvas.Add(layer.transform);
            // The asset loader is created before the bundle cache is used.
            Loaders.AssetLoader.GetInstance();
            // The cache outlives a test, and Unity will not load the same bundle file twice while
            // it is loaded, so the bundle is loaded and cached only if no earlier test has done
            // it.
            if (PoolSystem.AssetCacheManager.GetCachedAsset("ui/chatwindow") == null)
            {
                AssetBundle bundle = AssetBundle.LoadFromFile(TempFolder.RepoFile("StreamingAssets/AssetBundles/ui/chatwindow"));
                PoolSystem.AssetCacheManager.CachingAsset("ui/chatwindow", 0, new AssetBundleBuilder.AssetBundleRef("ui/chatwindow", bundle));
            }
            L.DoString(ChatWindowLua);
            // The window loads over later frames, so frames run until its Instance is set.
            UpdateManagerTests.RunUntil(() => ChatWindow.Instance != null);
            return ChatWindow.Instance;
        }

        /// <summary>The text of the newest line of the window's message list.</summary>
        private static string LastLine(ChatWindow window)
        {
            Transform lines = window.ChatHandler.ChatBoxList.Content;
            // The list must hold at least one line; with none, GetChild is asked for index -1.
            return lines.GetChild(lines.childCount - 1).GetComponent<Text>().text;
        }

        /// <summary>
        /// The start with a Main.lua that makes the main player (handle 1 at 5, 5 m), runs the
        /// test's Start(), connects to the stand-in and turns on the player's drop collector;
        /// serverLine goes to the stand-in's console once the game has connected.
        /// </summary>
        private string RunConnected(string lua, string serverLine = null)
        {
            Directory.CreateDirectory(m_dir.File("lua"));
            // Main.lua is MapTests.Lib, then DropLua with the real port, then the test's Lua,
            // which defines Start; Main looks Start up only when it runs, so defining it last
            // works.
            File.WriteAllText(m_dir.File("lua/Main.lua"), MapTests.Lib + DropLua.Replace("PORT", m_server.Port.ToString()) + lua);
            // The command goes to the server only once the player's output shows "connected", so
            // it reaches a connected game; the run is limited to 400 frames and its output is
            // returned.
            return StartTests.RunPlayer(line => { if (line == "connected" && serverLine != null) m_server.Command(serverLine); },
                "--persistent", m_dir.File("writable"), "--lua", m_dir.File("lua"), "--frames", "400");
        }

        private NetWorkService Channel(int port, List<string> events)
        {
            // A further client on channel 1, driven by m_looper like the main one; its callbacks
            // only record what happened into events.
            NetWorkService channel = new NetWorkService(1);
            m_looper.AddLoopAble(channel);
            channel.Connect("127.0.0.1", port, () => events.Add("connected"), error => events.Add("error " + error), () => events.Add("timeout"));
            return channel;
        }

        [Fact]
        public void APublicMessageSentThroughChatInterfaceComesBackToItsLuaTable()
        {
            StartGame();
            // The game server sends the message back to its sender and names the first connection
            // player1.
            L.DoString("CS.ChatInterface.Req_SendPublicMsg(0, 'hello all')");
            UpdateManagerTests.RunUntil(() => Logged("public\t0\tplayer1\thello all"));

            Assert.True(Logged("connected"));
            Assert.True(Logged("public\t0\tplayer1\thello all"));
        }

        [Fact]
        public void APrivateMessageFromASecondConnectionArrivesInTheChatList()
        {
            StartGame();
            List<string> events = new List<string>();
            NetWorkService second = Channel(m_server.Port, events);
            // Any event means the handshake finished or failed; the sends below need it finished.
            UpdateManagerTests.RunUntil(() => events.Count > 0);
            foreach (string text in new[] { "just for you", "again" })
            {
                // Each packet comes from NetworkManager.CreatePacket and goes out on the second
                // connection; the main connection's Lua logs it as a private line from id 2,
                // player2.
                NetPacket np = NetworkManager.Instance.CreatePacket(9, 2);
                np.WriteUInt(1);
                np.WriteString("me");
                np.WriteByte(0);
                np.WriteString(text);
                second.Send(np);
                // Each send waits for its own line, so the two messages reach the list in order
                // and the last entry is "again".
                UpdateManagerTests.RunUntil(() => Logged("private\t2\tplayer2\t" + text));
            }

            RefList<ChatMessageBase> list = ChatInterface.Instance.GetPrivateChatMessageList();
            Assert.Equal("again", ((ChatStruct)list[list.Count - 1]).msg);
            // The sender's contact, replaced by the second message's, keeps the count of both.
            Assert.Equal(2, ChatInterface.Instance.RecentChatActorInfoList[0].totalPrivateChat_Count);
        }

        [Fact]
        public void LuaOpensTheChatWindowSwitchesItsChannelAndTypedTextComesBackIntoItsList()
        {
            StartGame();
            ChatWindow window = OpenChatWindow();
            L.DoString(@"
                Win:SetCurrentChannel(1)
                Win:DOSend()
                Win.InputField.text = 'hello map'
                Win:DOSend()");
            // The first DOSend runs with an empty input field; only one public line is logged
            // below, so that send sent nothing.
            UpdateManagerTests.RunUntil(() => Logged("public\t1\tplayer1\thello map"));

            Assert.True(Logged("channel changed\t1\ttrue"));
            // The current channel's button is disabled with its DisImage shown, while the other
            // channel's button stays usable.
            Assert.False(window.ButtonList[1].interactable);
            Assert.True(window.ButtonList[1].transform.Find("DisImage").gameObject.activeSelf);
            Assert.True(window.ButtonList[0].interactable);
            Assert.False(window.ButtonList[0].transform.Find("DisImage").gameObject.activeSelf);
            // The list shows the sender's name and the text, "player1: hello map".
            Assert.Equal("player1: hello map", LastLine(window));
            Assert.Single(m_log.FindAll(line => line.StartsWith("public")));
            // Back on channel 0 one frame later, the list holds no lines, since the only message
            // went to channel 1.
            L.DoString("Win:SetCurrentChannel(0)");
            EngineLoop.RunFrame(0.02f);
            Assert.Equal(0, window.ChatHandler.ChatBoxList.Content.childCount);
        }

        [Fact]
        public void TheChatWindowsListGivenFiveItemsRefreshesTheCellsThatFitItsViewEachWithItsDataIndex()
        {
            StartGame();
            OpenChatWindow();
            // The scroller calls RefreshCellView on the ChatWin table named here for each cell it
            // shows; of the five items, only the three that fit the view get a cell, with data
            // indices 0 to 2.
            L.DoString(@"
                function ChatWin:RefreshCellView(cell) print('cell', cell.dataIndex) end
                local list = Win.transform:Find('Content/List'):GetComponent(typeof(CS.EnhancedScrollerLua))
                list.LuaTableName = 'ChatWin'
                list:InitData(5, 200)
                list:DoReloadData(0)
                list:DoRefreshActiveCellViews()");

            Assert.Equal(new[] { "cell\t0", "cell\t1", "cell\t2" }, m_log.FindAll(line => line.StartsWith("cell")));
        }

        [Fact]
        public void WithTheChatWindowOpenLuaChoosesAnotherClientAsPartnerAndThePrivateMessageReachesItAndNotTheThirdClient()
        {
            StartGame();
            List<string> events = new List<string>();
            // Two more connections join after the main one, so the server names them player2 and
            // player3; waiting for two events lets both finish connecting.
            Channel(m_server.Port, events);
            Channel(m_server.Port, events);
            UpdateManagerTests.RunUntil(() => events.Count > 1);
            OpenChatWindow();
            // With no partner set, Req_SendPrivateMsg returns false and sends nothing; the partner
            // set next is id 2, the first extra connection.
            L.DoString(@"
                print('no partner', CS.ChatInterface.Req_SendPrivateMsg('to nobody'))
                CS.ChatInterface.SetPrivateChatActorIdAndName(2, 'player2')
                CS.ChatInterface.SetCurrentChatByActorID(2)
                CS.ChatInterface.Req_SendPrivateMsg('just for player2')
                CS.ChatInterface.Req_SendPublicMsg(0, 'after it')");
            // The public line, sent after the private one, reaches all three clients.
            UpdateManagerTests.RunUntil(() => m_log.FindAll(line => line.StartsWith("public\t0\tplayer1\tafter it")).Count == 3);

            // Waiting for the three public lines, sent after the private one, gives the private
            // line time to arrive; it is logged once, so only one connection received it.
            Assert.True(Logged("no partner\tfalse"));
            Assert.False(Logged("private\t1\tplayer1\tto nobody"));
            Assert.Single(m_log.FindAll(line => line.StartsWith("private\t1\tplayer1\tjust for player2")));
        }

        [Fact]
        public void AChannelTabSwitchesOnItsVirtualClickAndChoosingAPartnerShowsThePrivateTabWithTheSentLine()
        {
            StartGame();
            ChatWindow window = OpenChatWindow();
            // The virtual click switches the channel at once, before any frame runs.
            L.DoString("Win:CurrentChannelVirtualClick(1)");
            Assert.Equal(1, window.CurrentChannel);
            Assert.True(Logged("channel changed\t1\ttrue"));
            L.DoString(@"
                CS.ChatInterface.SetPrivateChatActorIdAndName(9, 'player9')
                CS.ChatInterface.SetCurrentChatByActorID(9)
                CS.ChatInterface.Req_SendPrivateMsg('are you there')");
            // Choosing a partner and sending moves the window from channel 1 to channel 4 before
            // any frame runs.
            Assert.Equal(4, window.CurrentChannel);
            RefList<ChatMessageBase> list = null;
            // The private list stays null until the message is recorded, so frames run until it
            // exists.
            UpdateManagerTests.RunUntil(() => (list = ChatInterface.Instance.GetPrivateChatMessageList()) != null);

            Assert.Equal("are you there", ((ChatStruct)list[0]).msg);
            // The player's own lines show under its name, "me".
            Assert.Equal("me: are you there", LastLine(window));
        }

        [Fact]
        public void AnAnnouncementReachesTheSystemMessageHandlerUnlessItIsAboveThePlayersLevel()
        {
            StartGame();
            // The dialog lines below carry the 16 given here as their position.
            L.DoString("CS.ChatInterface.InitSysShowPos({1}, {0}, {16})");
            // Level 11 is above the player's level 10, and level 10 equals it; both go out on the
            // same connection, so once the second dialog is logged, the first has been handled and
            // was not shown.
            Assert.True(m_server.Command("notice 11 1 for the experienced"));
            Assert.True(m_server.Command("notice 10 1 server restarts soon"));
            UpdateManagerTests.RunUntil(() => Logged("dialog\t16\tserver restarts soon"));

            Assert.True(Logged("dialog\t16\tserver restarts soon"));
            Assert.False(Logged("dialog\t16\tfor the experienced"));
        }

        [Fact]
        public void AClientDropAppearsAndADropPickedUpIsRemovedByTheAnswer()
        {
            StartGame();
            int scene = GameState.SceneModel.Instance().CurrentSceneConfig.Scene_id;
            // The drop is sent for the scene the game is in, read from the current scene config.
            Assert.True(m_server.Command("drop 1 1 5 1 1001 " + scene));
            UpdateManagerTests.RunUntil(() => ClientDropObject.sAliveClientDropObjects.Count > 0);
            Assert.Equal("ClientDropObject5", ClientDropObject.sAliveClientDropObjects[0].name);

            monster_attr attr = new monster_attr();
            attr.handle = 500;
            attr.type = (int)eEntityType.EntityType_DropObject;
            attr.id = 5;
            attr.x = 150;
            attr.y = 150;
            // A drop entity with handle 500 and id 5, the pair the pickup request below names.
            Lua.EntityInterface.CreateNonPlayer(attr);
            // BagDataLogic is a stub whose UpdateBagMaxState prints, so the log shows the bag
            // being asked about item 5.
            L.DoString(@"
                BagDataLogic = { UpdateBagMaxState = function(id) print('bag checked for', id) end }
                CS.DropObjectInterface.Req_PickupDropObject(500, 5)");
            Creature drop;
            // The pickup's answer removes the entity, so frames run until handle 500 is gone.
            UpdateManagerTests.RunUntil(() => !EntityManager.Instance.FindEntity(500, out drop));

            Assert.True(Logged("bag checked for\t5"));
            Assert.False(EntityManager.Instance.FindEntity(500, out drop));
            Assert.Equal(0, DropObjectInterface.LastPickupResult);
        }

        [Fact]
        public void AClientDropShowsThenItsTraceEffectFliesToThePlayer()
        {
            // Start polls every 0.05 s through a delay callback. It prints "drop shows" once, when
            // ClientDropObject5 exists, and stops polling at the first active, non-empty child of
            // GameEffectMgr whose x and z distances to 5, 5, summed, are under 0.05. The server
            // line goes out only after the connect.
            string output = RunConnected(@"
                function Start()
                    local root = UnityEngine.GameObject.Find('GameEffectMgr').transform
                    local function watch()
                        if not Shown and UnityEngine.GameObject.Find('ClientDropObject5') then Shown = true print('drop shows') end
                        for i = 0, root.childCount - 1 do
                            local e = root:GetChild(i)
                            if e.childCount > 0 and e.gameObject.activeSelf and math.abs(e.position.x - 5) + math.abs(e.position.z - 5) < 0.05 then
                                return print('effect at the player')
                            end
                        end
                        EM.Instance:AddDelayCallback(0.05, watch)
                    end
                    watch()
                end", "drop 4 4 5 1 1001 0");

            // The two lines must be adjacent and in this order, so the drop showed before the
            // effect reached the player.
            Assert.Contains("drop shows\neffect at the player", output);
        }

        [Fact]
        public void WithTheCollectorOnThePlayerPicksUpAnItemDropWithinItsRadiusAndNotOneOutOfIt()
        {
            // Both drops are made before the connect; the collector, enabled once connected, picks
            // up the one at x 700 and leaves the one at x 1500.
            string output = RunConnected(@"
                function Start()
                    BagDataLogic = { UpdateBagMaxState = function(id) end }
                    DOI.SetOnRecvDropObjectPickup(function(err, handle) print('picked up', handle) end, print)
                    Drop(201, 1001, 700) Drop(202, 1002, 1500)
                end");

            Assert.Contains("picked up\t201", output);
            Assert.DoesNotContain("picked up\t202", output);
        }

        [Fact]
        public void PickingUpADropOfItem1001AsksTheBagAboutItAndWithTheBagFullSendsNoRequest()
        {
            // UpdateBagMaxState answers through DOI.BagIsMax, which stays full until a delay
            // callback 2 s later clears Full.
            string output = RunConnected(@"
                function Start()
                    Full = true
                    BagDataLogic = { UpdateBagMaxState = function(id) print('bag checked for', id) DOI.BagIsMax = Full end }
                    DOI.SetOnRecvDropObjectPickup(function(err, handle) print('picked up', handle) end, print)
                    Drop(201, 1001, 700)
                    EM.Instance:AddDelayCallback(2, function() print('bag emptied') Full = false end)
                end");

            // The trailing newline makes the match cover the whole line, so the bag was asked
            // about item 1001 and not about an id starting with it.
            Assert.Contains("bag checked for\t1001\n", output);
            // The order "bag checked", "bag emptied", "picked up" shows no pickup happened while
            // the bag was full, and the collector tried again after it emptied.
            Assert.True(output.IndexOf("bag checked for\t1001") < output.IndexOf("bag emptied"));
            Assert.True(output.IndexOf("bag emptied") < output.IndexOf("picked up\t201"));
        }

        [Fact]
        public void APetSkillUseReachesTheEntityOfItsHandle()
        {
            StartGame();
            Creature pet = null;
            // Both creatures get the same skill list; pet keeps the last one made, handle 102.
            foreach (long handle in new long[] { 101, 102 })
            {
                monster_attr attr = new monster_attr();
                attr.handle = handle;
                attr.type = (int)eEntityType.NORMAL;
                attr.id = 1001;
                attr.x = 300;
                attr.y = 300;
                pet = Lua.EntityInterface.CreateNonPlayer(attr);
                pet.InitWithNetSkillList(new object[] { new object[] { 101, 1, 0, true, 0 } }, GameState.SkillInitFlag.eInit);
            }
            L.DoString("CS.PetInterface.StartupApplication()");
            Assert.True(m_server.Command("petskill 0 101 0 102"));
            // Frames run until the creature with handle 102 is in its common cooldown.
            UpdateManagerTests.RunUntil(() => pet.mSkillModule.IsInCommonCD(100f));

            Creature other;
            EntityManager.Instance.FindEntity(101, out other);
            Assert.True(pet.mSkillModule.IsInCommonCD(100f));
            // The creature with handle 101 has the same skill but is not in cooldown, so the use
            // reached only the handle it named.
            Assert.False(other.mSkillModule.IsInCommonCD(100f));
        }

        /// <summary>
        /// The test's side of the handshake, as the stand-in does it, on the first connection to
        /// listener: the answer holds the key's CRC, or a wrong one.
        /// </summary>
        private static Socket AnswerHandshake(TcpListener listener, Encrypt encrypt, bool rightKey)
        {
            Socket server = null;
            // Polls frames until a connection is pending and accepts it once, keeping the accepted
            // socket; it then waits until the client's first bytes have arrived.
            UpdateManagerTests.RunUntil(() => (server = server ?? (listener.Pending() ? listener.AcceptSocket() : null)) != null && server.Available > 0);
            byte[] buffer = new byte[256];
            // One Receive reads the client's opening packet, which must fit in 256 bytes and have
            // arrived whole.
            int length = server.Receive(buffer);
            int offset = 0;
            // CutPacket parses that packet from offset 0; the int it holds is the client's salt,
            // which encrypt takes as its target.
            encrypt.SetTargetSalt(NetWorkService.CutPacket(buffer, ref offset, length, encrypt).ReadInt());
            NetPacket answer = new NetPacket();
            answer.InitWrite(0, 0, 0);
            answer.WriteInt(encrypt.GetSelfSalt());
            // Adding one to the key CRC makes the client reject the handshake; adding zero sends
            // the right value.
            answer.WriteUShort((ushort)(encrypt.GetKeyCRC() + (rightKey ? 0 : 1)));
            answer.Packet(new Encrypt());
            // The socket is returned so the test can go on sending on it as the server.
            server.Send(answer.GetData(), answer.PackageLength, SocketFlags.None);
            return server;
        }

        [Fact]
        public void APacketWithABadCrcIsDroppedAndTheNextOneIsRead()
        {
            // Port 0 lets the system choose a free port, read back from LocalEndpoint.
            TcpListener listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            try
            {
                List<string> events = new List<string>();
                // The channel is made before the handshake is answered; AnswerHandshake's frames
                // drive it.
                Channel(((IPEndPoint)listener.LocalEndpoint).Port, events);
                List<int> received = new List<int>();
                // Packets registered as 200, 1 land in received as the int they carry.
                NetworkManager.Instance.Register(200, 1, np => received.Add(np.ReadInt()));
                Encrypt encrypt = new Encrypt();
                Socket server = AnswerHandshake(listener, encrypt, true);
                // The "connected" event marks the handshake as done before any data packet is
                // sent.
                UpdateManagerTests.RunUntil(() => events.Count > 0);

                for (int value = 1; value <= 2; value++)
                {
                    NetPacket np = new NetPacket();
                    np.InitWrite(200, 1, value);
                    np.WriteInt(value);
                    // Packed with the encrypt set up during the handshake, so the client can read
                    // them.
                    np.Packet(encrypt);
                    if (value == 1)
                    {
                        // Flipping every bit of packet 1's last byte breaks its CRC, so the client
                        // drops it and reads packet 2.
                        np.GetData()[np.PackageLength - 1] ^= 0xFF;
                    }
                    server.Send(np.GetData(), np.PackageLength, SocketFlags.None);
                }
                UpdateManagerTests.RunUntil(() => received.Count > 0);
                server.Close();

                // Only packet 2's int arrives, and events holds only "connected", so the bad
                // packet did not end the connection.
                Assert.Equal(new[] { 2 }, received);
                Assert.Equal(new[] { "connected" }, events);
                Assert.True(Logged("packet data crc wrong: packet dropped"));
            }
            finally
            {
                listener.Stop();
            }
        }

        [Fact]
        public void ConnectingAgainFromTheErrorCallbackConnectsWithNoException()
        {
            StartGame();
            TcpListener listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            try
            {
                // The first connect goes to the bare listener and has only an error callback; that
                // callback connects again to the game server and prints "connected again" on
                // success.
                L.DoString("CS.NetworkHelper.Connect('127.0.0.1', " + ((IPEndPoint)listener.LocalEndpoint).Port + ", nil, function(err) "
                    + "CS.NetworkHelper.Connect('127.0.0.1', " + m_server.Port + ", function() print('connected again') end, nil, nil) end, nil)");
                // The wrong key CRC fails the handshake, so the error callback runs and starts the
                // second connect; the socket is disposed once that connect is logged.
                using (AnswerHandshake(listener, new Encrypt(), false))
                {
                    UpdateManagerTests.RunUntil(() => Logged("connected again"));
                }

                Assert.True(Logged("channel 0: handshake key crc does not match"));
                // Starting the second connect from inside the error callback put no
                // ArgumentOutOfRangeException into the log.
                Assert.False(Logged("ArgumentOutOfRangeException"));
            }
            finally
            {
                listener.Stop();
            }
        }

        [Fact]
        public void ConnectingWhereNoServerListensReachesTheErrorCallback()
        {
            // Disposing the server first leaves nothing listening at its port, so the connect
            // StartGame makes fails and its wait ends on the error line.
            m_server.Dispose();
            StartGame();

            Assert.True(Logged("network error\t"));
            Assert.False(Logged("connected"));
        }
    }
}
