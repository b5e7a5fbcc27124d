/*
 * Builds a LuaState with the touch-event wrap in the global table and the widget wraps in the Lua
 * and VELNOZO modules. Each test makes a widget under m_root and hands it to a Lua function that
 * sets handlers or values. The test then drives the widget with pointer events, frames or further
 * Lua calls. Lua handlers append to a global table named seen, which Seen joins for the
 * assertions. Dispose destroys m_root with everything parented to it, then disposes the state.
 */
using System;
using EnhancedUI.EnhancedScroller;
using Lua;
using LuaInterface;
using NetWorkUnit;
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.UI;
using Xunit;

namespace Game.Tests
{
    /// <summary>
    /// UI widgets as Lua drives them through their wraps: Lua sets their handlers and calls their
    /// members, and the widgets answer Lua.
    /// </summary>
    public sealed class LuaWidgetTests : IDisposable
    {
        private readonly LuaState L;
        /// <summary>
        /// Created with each test instance. Tests parent their objects under it so that Dispose can
        /// destroy them in one call.
        /// </summary>
        private readonly GameObject m_root = new GameObject("root");

        public LuaWidgetTests()
        {
            L = new LuaState();
            L.Start();
            // The global table opens first. TouchEvent sits there, the scroller wraps go under Lua
            // and the widget wraps under VELNOZO, matching the names the chunks use.
            L.BeginModule(null);
            TouchEventWrap.Register(L);
            L.BeginModule("Lua");
            Lua_VELNOZOWindowLuaWrap.Register(L);
            Lua_EnhancedScrollerLuaWrap.Register(L);
            Lua_EnhancedScrollerGridLuaWrap.Register(L);
            L.EndModule();
            L.BeginModule("VELNOZO");
            VELNOZO_VELNOZOManagerWrap.Register(L);
            VELNOZO_VELNOZOWidgetBaseWrap.Register(L);
            VELNOZO_VELNOZOSlotItemBaseWrap.Register(L);
            VELNOZO_BagGridItemWrap.Register(L);
            VELNOZO_VELNOZOListClipperWrap.Register(L);
            VELNOZO_VELNOZOChatBoxBaseWrap.Register(L);
            VELNOZO_VELNOZOChatBoxListWrap.Register(L);
            VELNOZO_VELNOZOProgressbarBaseWrap.Register(L);
            VELNOZO_VELNOZOProgressbarWrap.Register(L);
            L.EndModule();
            L.EndModule();
            DelegateFactory.Init();
        }

        public void Dispose()
        {
            UnityEngine.Object.DestroyImmediate(m_root);
            L.Dispose();
        }

        /// <summary>
        /// Runs the chunk, then calls the named function with one argument and takes no result.
        /// </summary>
        private void CallLua(string chunk, string name, object arg)
        {
            L.DoString(chunk);
            LuaFunction func = L.GetFunction(name);
            func.Call(arg);
            func.Dispose();
        }

        private string Seen()
        {
            // Joins the global seen table with commas, so an empty table gives an empty string.
            L.DoString("function Seen() return table.concat(seen, ',') end");
            LuaFunction func = L.GetFunction("Seen");
            string seen = func.Invoke<int, string>(0);
            func.Dispose();
            return seen;
        }

        [Fact]
        public void TouchEventTellsLuaAClickOrALongPress()
        {
            TouchEvent touch = new GameObject("button").AddComponent<TouchEvent>();
            touch.transform.SetParent(m_root.transform, false);
            CallLua(@"
                seen = {}
                function Watch(ev)
                    ev.LongKeyOfTime = 0.5
                    ev.OnClickListen = function(go) seen[#seen + 1] = 'click' end
                    ev.OnLongKeyListen = function(go) seen[#seen + 1] = 'long' end
                end", "Watch", touch);

            // The first press lasts 0.2 s, under the 0.5 s LongKeyOfTime, and counts as a click.
            // The second is held 0.6 s and counts as a long press with no click after it, which
            // gives "click,long".
            touch.OnPointerDown(new PointerEventData());
            EngineLoop.RunFrame(0.2f);
            touch.OnPointerUp(new PointerEventData());
            touch.OnPointerDown(new PointerEventData());
            EngineLoop.RunFrame(0.3f);
            EngineLoop.RunFrame(0.3f);
            touch.OnPointerUp(new PointerEventData());

            Assert.Equal("click,long", Seen());
        }

        [Fact]
        public void ManagerShowsWindowsByNameAndMasksTouchesBelowALayer()
        {
            VELNOZO.VELNOZOManager manager = m_root.AddComponent<VELNOZO.VELNOZOManager>();
            GraphicRaycaster[] layers = new GraphicRaycaster[2];
            for (int i = 0; i < 2; ++i)
            {
                GameObject layer = new GameObject("layer" + i);
                layer.AddComponent<Canvas>();
                layers[i] = layer.AddComponent<GraphicRaycaster>();
                layer.transform.SetParent(m_root.transform, false);
            }
            // The window starts inactive under the second layer, and Initialize runs only after
            // the whole hierarchy is built.
            GameObject bag = new GameObject("Bag");
            bag.SetActive(false);
            bag.transform.SetParent(layers[1].transform, false);
            manager.Initialize();

            L.DoString(@"
                function Open(m)
                    local shown = m:ShowWindow('Bag')
                    local missing = m:ShowWindow('Shop')
                    local mask = m:MaskWindow(0)
                    return tostring(shown) .. ' ' .. tostring(missing) .. ' ' .. mask
                end");
            LuaFunction open = L.GetFunction("Open");
            string answer = open.Invoke<VELNOZO.VELNOZOManager, string>(manager);
            open.Dispose();

            // ShowWindow answers true for Bag and false for Shop, which has no object.
            // MaskWindow(0) answers 1, disables the raycaster of layer 0 and leaves layer 1
            // enabled.
            Assert.Equal("true false 1", answer);
            Assert.True(bag.activeSelf);
            Assert.False(layers[0].enabled);
            Assert.True(layers[1].enabled);
            manager.UnMaskWindow(1);
            // UnMaskWindow(1) turns layer 0's raycaster back on.
            Assert.True(layers[0].enabled);
        }

        [Fact]
        public void BuffListKeepsOneItemABuffByItsHandle()
        {
            GameObject prefab = new GameObject("item");
            prefab.transform.SetParent(m_root.transform, false);
            BuffItemShowList list = new GameObject("buffs").AddComponent<BuffItemShowList>();
            list.transform.SetParent(m_root.transform, false);
            list.m_IteamPrefab = prefab;
            list.m_GridRoot = (RectTransform)new GameObject("grid", typeof(RectTransform)).transform;
            list.m_GridRoot.SetParent(list.transform, false);

            // Handles 1 and 2 make two items. Updating handle 2 with a new id adds none, and
            // removing handle 1 leaves one.
            list.OnInitBuff(new System.Collections.Generic.List<otherPlayerbufferStruct> { Buff(1, 301), Buff(2, 302) });
            list.OnUpdateBuff(Buff(2, 305));
            list.OnRemoveBuff(Buff(1, 0));
            EngineLoop.RunFrame(0.02f);

            Assert.Equal(1, list.m_GridRoot.childCount);
        }

        /// <summary>
        /// Only the handle and id are set, and the other fields keep their defaults.
        /// </summary>
        private static otherPlayerbufferStruct Buff(long handle, int id)
        {
            otherPlayerbufferStruct buff = new otherPlayerbufferStruct();
            buff.buff_handle = handle;
            buff.id = id;
            return buff;
        }

        [Fact]
        public void GridScrollerLaysItemsInLinesOfColumns()
        {
            EnhancedScrollerGridColumn linePrefab = new GameObject("line").AddComponent<EnhancedScrollerGridColumn>();
            linePrefab.transform.SetParent(m_root.transform, false);
            linePrefab.Cells = new EnhancedScrollerCellViewLua[3];
            for (int i = 0; i < 3; ++i)
            {
                linePrefab.Cells[i] = new GameObject("cell" + i).AddComponent<EnhancedScrollerCellViewLua>();
                linePrefab.Cells[i].transform.SetParent(linePrefab.transform, false);
            }
            EnhancedScrollerGridLua grid = new GameObject("grid").AddComponent<EnhancedScrollerGridLua>();
            grid.transform.SetParent(m_root.transform, false);
            RectTransform view = (RectTransform)new GameObject("scroller", typeof(RectTransform)).transform;
            view.sizeDelta = new Vector2(100f, 100f);
            view.SetParent(grid.transform, false);
            EnhancedScroller scroller = view.gameObject.AddComponent<EnhancedScroller>();
            grid.Scroller = scroller;
            scroller.Delegate = grid;
            grid.CellViewPrefab = linePrefab;
            grid.InitData(7, 10f);
            // 7 items at 3 columns fill ceil(7 / 3) = 3 lines, which becomes the scroller's cell
            // count. Columns is set before DoReloadData.
            grid.Columns = 3;
            grid.DoReloadData(0);

            // Columns + 2 = 5 asks for the cell view that holds data index 5, and Lua hands it
            // back to C#.
            L.DoString(@"
                function Probe(g)
                    return g:GetActiveCellView(g.Columns + 2)
                end");
            LuaFunction probe = L.GetFunction("Probe");
            EnhancedScrollerCellViewLua cell = probe.Invoke<EnhancedScrollerGridLua, EnhancedScrollerCellViewLua>(grid);
            probe.Dispose();

            Assert.Equal(3, scroller.NumberOfCells);
            Assert.Equal(5, cell.dataIndex);
            Assert.False(((EnhancedScrollerGridColumn)scroller.GetCellViewAtDataIndex(2)).Cells[1].gameObject.activeSelf);
        }

        [Fact]
        public void ProgressbarRunsToTheValueLuaSetsAtItsSpeedThenCallsLuaBack()
        {
            VELNOZO.VELNOZOProgressbar bar = new GameObject("bar").AddComponent<VELNOZO.VELNOZOProgressbar>();
            bar.transform.SetParent(m_root.transform, false);
            bar.progressImage = bar.gameObject.AddComponent<Image>();
            CallLua(@"
                seen = {}
                function Fill(bar)
                    bar:SetSlowBarProcessFinishedDelegate(function() seen[#seen + 1] = 'done' end)
                    bar.Max = 100
                    bar.Speed = 40
                    bar.Value = 60
                end", "Fill", bar);

            // Speed 40 against Max 100 moves the fill 0.4 per second. After one second the fill is
            // 0.4, still running and with no callback. After two seconds it reaches the Value 60
            // as 0.6, stops and calls Lua once.
            EngineLoop.RunFrame(1f);
            Assert.Equal(0.4f, bar.progressImage.fillAmount, 3);
            Assert.True(bar.IsAnimationRun);
            Assert.Equal(string.Empty, Seen());
            EngineLoop.RunFrame(1f);
            Assert.Equal(0.6f, bar.progressImage.fillAmount, 3);
            Assert.False(bar.IsAnimationRun);
            Assert.Equal("done", Seen());
        }

        [Fact]
        public void BagItemCallsLuaBackOnClickAndShowsItsLock()
        {
            VELNOZO.BagGridItem item = new GameObject("slot").AddComponent<VELNOZO.BagGridItem>();
            item.transform.SetParent(m_root.transform, false);
            item.lockPanel = new GameObject("lock");
            item.unlockPanel = new GameObject("unlock");
            CallLua(@"
                seen = {}
                function Fill(it)
                    it:SetItemID(1201)
                    it:SetIsLock(true)
                    it:SetClickDownEvent(function(ev) seen[#seen + 1] = 'down' end)
                    it:SetClickEvent(function(ev) seen[#seen + 1] = 'click ' .. it:GetItemID() end)
                end", "Fill", item);

            // Pointer down fires the down handler, and pointer up fires the click handler, which
            // reads the item id 1201 back through the wrap.
            item.OnPointerDown(new PointerEventData());
            item.OnPointerUp(new PointerEventData());

            Assert.Equal("down,click 1201", Seen());
            // SetIsLock(true) sets isLock, shows the lock panel and hides the unlock panel.
            Assert.True(item.isLock);
            Assert.True(item.lockPanel.activeSelf);
            Assert.False(item.unlockPanel.activeSelf);
        }

        [Fact]
        public void ChatListHidesLinesOutOfViewButKeepsTheNewest()
        {
            VELNOZO.VELNOZOChatBoxList list = new GameObject("chat").AddComponent<VELNOZO.VELNOZOChatBoxList>();
            list.transform.SetParent(m_root.transform, false);
            list.ViewPort = (RectTransform)new GameObject("view", typeof(RectTransform)).transform;
            list.ViewPort.sizeDelta = new Vector2(100f, 30f);
            list.Content = (RectTransform)new GameObject("content", typeof(RectTransform)).transform;
            list.Content.SetParent(list.transform, false);
            list.ItemPrefab = new GameObject("line", typeof(RectTransform)).AddComponent<VELNOZO.VELNOZOChatBoxBase>();
            list.ItemPrefab.transform.SetParent(m_root.transform, false);
            ((RectTransform)list.ItemPrefab.transform).sizeDelta = new Vector2(100f, 20f);
            CallLua(@"
                seen = {}
                function Chat(l)
                    VELNOZO.VELNOZOChatBoxList.NotRecycle = 1
                    for i = 1, 4 do
                        l:AppendText(1, 'line' .. i, '', '')
                    end
                    seen[1] = l:AppendText(1, 'hi', 'Ann', 'ff0000').text
                end", "Chat", list);
            // Lines are 20 high and placed by hand at y = 0, -20, -40, -60 and -80, so
            // RefreshVisible has fixed positions to clip against the 30-high viewport.
            for (int i = 0; i < list.Content.childCount; ++i)
            {
                ((RectTransform)list.Content.GetChild(i)).anchoredPosition = new Vector2(0f, -20f * i);
            }
            CallLua("function Clip(l) l:RefreshVisible() end", "Clip", list);

            bool[] shown = new bool[list.Content.childCount];
            for (int i = 0; i < shown.Length; ++i)
            {
                shown[i] = list.Content.GetChild(i).gameObject.activeSelf;
            }
            // NotRecycle is static and was set by Lua, so it is reset before any assertion can
            // fail.
            VELNOZO.VELNOZOChatBoxList.NotRecycle = 0;
            // AppendText wraps the name in a color tag with the given hex value, then adds ": "
            // and the message.
            Assert.Equal("<color=#ff0000>Ann</color>: hi", Seen());
            // The lines at 0 and -20 reach into the 30-high viewport and stay shown, while those
            // at -40 and -60 are hidden. The last and newest line stays shown even though it lies
            // below the viewport.
            Assert.Equal(new[] { true, true, false, false, true }, shown);
        }

        [Fact]
        public void ScrollerTakesEachCellsHeightFromLua()
        {
            EnhancedScrollerLua window = new GameObject("window").AddComponent<EnhancedScrollerLua>();
            window.transform.SetParent(m_root.transform, false);
            RectTransform view = (RectTransform)new GameObject("scroller", typeof(RectTransform)).transform;
            view.sizeDelta = new Vector2(100f, 50f);
            view.SetParent(window.transform, false);
            window.Scroller = view.gameObject.AddComponent<EnhancedScroller>();
            window.Scroller.Delegate = window;
            // Lua supplies heights of 10 * (i + 1), so cells 0 to 3 are 10, 20, 30 and 40 high.
            CallLua(@"
                function Init(w)
                    w.GetCellHeightCallback = Lua.EnhancedScrollerLua.GetCellHeight(function(i) return 10 * (i + 1) end)
                    w:InitData(4, 99)
                    w:DoReloadData(0)
                    w:JumpToDataIndex(2)
                end", "Init", window);

            // The scroll position of index 2 is the sum of the cells above it, 10 + 20 = 30, and
            // the jump makes 2 the current index.
            Assert.Equal(30f, window.Scroller.GetScrollPositionForDataIndex(2));
            Assert.Equal(2, window.GetCellViewCurIndex());
        }
    }
}
