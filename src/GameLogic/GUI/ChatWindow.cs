/*
 * Runs a chat panel made of channel tabs with new-message markers and a selected-tab highlight, a
 * text input whose visible placeholders (item names, emoticons, locations) become markup when
 * sent, a private-chat contact list, a broadcast input capped at 20 characters, and hold-to-talk
 * voice recording with a countdown. Awake builds the marker and highlight lookups from each tab
 * button's children, and channel switching depends on them. Channel changes go through
 * SetCurrentChannelMain, which updates ChatHandler, the tab visuals, the Lua window through winlua
 * and the new-message flags. Most private-chat state, such as the current actor id, the contacts
 * and the recent list, lives in ChatInterface.Instance, which this class reads, edits and clears.
 */
using UnityEngine;
using System.Collections.Generic;
using Framework;
using UnityEngine.EventSystems;
using UnityEngine.UI;
using AdvancedInspector;
using System;
using System.IO;
using VELNOZO;
using System.Text;
using System.Text.RegularExpressions;
using Lua;
using LuaInterface;
using DG.Tweening;

namespace GameLogic.GUI
{
    /// <summary>
    /// Other code reaches the live window through the static Instance, which Awake sets and
    /// OnDestroy clears.
    /// </summary>
    public class ChatWindow : MonoBehaviour
    {
        /// <summary>
        /// Holds the current channel, the Pause flag and the send requests; CurrentChannel and
        /// every send path in this class go through it.
        /// </summary>
        [AdvancedInspector.InspectorCollapsible, AdvancedInspector.InspectorGroup("Content", 0)]
        [NoToLua]
        public ChatMessageHandler ChatHandler;

        [AdvancedInspector.InspectorCollapsible, AdvancedInspector.InspectorGroup("Content", 0)]
        public InputField InputField; // 输入框

        [AdvancedInspector.InspectorCollapsible, AdvancedInspector.InspectorGroup("Content", 0)]
        public List<Button> ButtonList; // 现有频道按钮列表

        /// <summary>
        /// Maps placeholder text shown in the input, such as "[Sword]", to the markup that DOSend
        /// puts in its place. OnZhuangBeiItemClick, SendLocation, EmotClick and SetReplaceText fill
        /// it, and a successful send empties it when ClearReplaceTextAfterSendOK is set.
        /// </summary>
        [AdvancedInspector.InspectorCollapsible, AdvancedInspector.InspectorGroup("Content", 0)]
        [Inspect]
        protected Dictionary<string, string> mCurrentTextReplace = new Dictionary<string, string>(); // 替换文本

        [AdvancedInspector.InspectorCollapsible, AdvancedInspector.InspectorGroup("Content", 0)]
        [Inspect]
        protected Dictionary<int, Dictionary<string, string>> mChannelTextReplace = new Dictionary<int, Dictionary<string, string>>(); // 替换文本

        /// <summary>
        /// When false, a successful send leaves the typed text in the input.
        /// </summary>
        [AdvancedInspector.InspectorCollapsible, AdvancedInspector.InspectorGroup("Content", 0)]
        public bool ClearInputAfterSendOK = true; // 发送后清空

        [AdvancedInspector.InspectorCollapsible, AdvancedInspector.InspectorGroup("Content", 0)]
        public bool ClearReplaceTextAfterSendOK = true; // 发送后清空替换文本

        [AdvancedInspector.InspectorCollapsible, AdvancedInspector.InspectorGroup("Content", 0)]
        public GameObject TitleNameRoot; // 当前聊天频道或当前私聊交谈对象

        [AdvancedInspector.InspectorCollapsible, AdvancedInspector.InspectorGroup("Content", 0)]
        public GameObject InputObj; // 邮件功能

        [AdvancedInspector.InspectorCollapsible, AdvancedInspector.InspectorGroup("Content", 0)]
        public GameObject ZhuangBeiLieBiao; // 装备列表

        [AdvancedInspector.InspectorCollapsible, AdvancedInspector.InspectorGroup("Content", 0)]
        public GameObject BiaoQing; // 表情

        [AdvancedInspector.InspectorCollapsible, AdvancedInspector.InspectorGroup("Content", 0)]
        public GameObject BtnLianXiRen; // 联系人Button

        /// <summary>
        /// SetCurrentChannelMain shows this panel when it switches to channel 4 and hides it for
        /// every other channel.
        /// </summary>
        [AdvancedInspector.InspectorCollapsible, AdvancedInspector.InspectorGroup("Content", 0)]
        public GameObject PannelLianXiRen; // 联系人界面 默认是打开的
        [AdvancedInspector.InspectorCollapsible, AdvancedInspector.InspectorGroup("Content", 0)]
        public Text TitleNameText; // 文本

        public VELNOZOWindowLua winlua;

        #region 聊天频道按钮有新消息标记

        /// <summary>
        /// Awake fills this from each tab button's child named "Marker". A tab without that child
        /// has no entry, which is why every lookup here checks ContainsKey first.
        /// </summary>
        private Dictionary<eChatChannel, Image> NewMessageMarkerList = new Dictionary<eChatChannel, Image>(); // 用于标记是否有新消息

        /// <summary>
        /// Awake fills this from each tab button's child named "DisImage". SetSelectBtn reads it
        /// without a ContainsKey check, so every mapped tab button needs that child.
        /// </summary>
        private Dictionary<eChatChannel, Image> HLList = new Dictionary<eChatChannel, Image>(); // 用于紫色和浅色切换

        #endregion

        public delegate void OnChannelSendError(int id);

        /// <summary>
        /// 指向输入框Text组件
        /// </summary>
        private Text inputFieldTextComponent;

        private Transform more;//发送消息的表情查看

        public GameObject LianXiRenGirdLayout;

        //按钮和文本之间的对应关系
        private Dictionary<eChatChannel, int> ButtonMap = new Dictionary<eChatChannel, int>()
		{
			{eChatChannel.eWorld,		0},		
			{eChatChannel.eMap,			1},	
			{eChatChannel.eGuild,		2},			
			{eChatChannel.eTeam,		3},	
			{eChatChannel.ePrivate,		4},		
			{eChatChannel.eSystem,		5},
            {eChatChannel.eAll,			6},
		};

        // 聊天频道能否进行输入标记
        private Dictionary<int, bool> ChannelInputEnable = new Dictionary<int, bool>()
        { 
            // 全服频道
            { 6, true }, 
            // 队伍频道
            { 3, true }, 
            // 公会频道
            { 2, true }, 
            // 私聊频道
            { 4, true }, 
            // 世界频道
            { 0, false }, 
            // 系统频道
            { 100, false },
            // 地图频道
            { 1, true },
        };

        #region 获取当前标签
        /// <summary>
        /// Reads straight through to ChatHandler, so this window keeps no copy of the channel that
        /// could go stale.
        /// </summary>
        public int CurrentChannel
        {
            get { return ChatHandler.CurrentChannel; }
        }
        #endregion

        [NoToLua]
        public static ChatWindow Instance;

        /// <summary>
        /// Set in Awake from the first EnhancedScrollerLua found in this object or its children.
        /// </summary>
        protected EnhancedScrollerLua dataScroller;

        #region new chat 4.0

        public ChatWindowActorListDelegate RecentChatActorList;
        public RectTransform ScrollContent;
        #endregion

        /// <summary>
        /// Shown by SetNewMessageNum, and hidden by every call to SetCurrentChannelMain and by
        /// NewMessageClick.
        /// </summary>
        public Button NewMessage;
        public Text NewMessageText;
        private UIMotion.TweenUITransition tweenUITransition;
        /// <summary>
        /// True while the More panel is slid up to y = -1 and false while it is down at y = -20.
        /// OnAddBtnClick flips it as soon as the tween starts.
        /// </summary>
        private bool hasShowMore;//显示listpanel的界面
        /// <summary>
        /// Holds the on-screen spot shared by the emoticon and equipment panels. It is taken from
        /// BiaoQing's position on the first tab click, and Vector3.zero means no spot has been
        /// taken yet.
        /// </summary>
        private Vector3 sourcePos;
        /// <summary>
        /// Set to false when SetFirstLianXiRenItem picks the first contact by itself.
        /// </summary>
        private bool firstComeIn = true;
        /// <summary>
        /// 联系人上限
        /// </summary>
        public GameObject LianXiRenNum;
        private Text lianxirenTxt;

        //公告功能
        public GameObject ChatGuangBo;
        public GameObject ChatGuangBoInfo;
        private InputField _chatGuangBoInfo;
        /// <summary>
        /// The broadcast text limit, used both by the send check in ChatGuangBoBtnOk and by the
        /// live counter in Update.
        /// </summary>
        private static int GUANGBOMAXLENGTH = 20;//最大可输入的喇叭文字长度
        /// <summary>
        /// While true, Update refreshes the broadcast character counter on every frame.
        /// </summary>
        private bool _isGuangBo = false;
        public GameObject stillNum;
        private Text _stillNum;

        public GameObject BtnSpeak;
        public GameObject InputPanel;
        public GameObject VoicePannel;
        /// <summary>
        /// Set by OnSpeakerPressDown and cleared by OnSpeakerPressUp. This lets a release after an
        /// automatic stop end quietly.
        /// </summary>
        private bool _recording;

        /// <summary>
        /// Seconds left before the recording stops on its own. It is reset to 19 on each press, and
        /// Update lowers it by the frame time.
        /// </summary>
        private float _recordSec = 19;


        /// <summary>
        /// Matches '#', then a number with an optional decimal part and an optional '%', then
        /// '&gt;'. For example "#12&gt;" and "#0.5%&gt;" match. The pattern has a single capture
        /// group.
        /// </summary>
        protected static readonly Regex s_EmotRegex = new Regex(@"#(\d*\.?\d+%?)>", RegexOptions.Singleline);
        /// <summary>
        /// One shared buffer for all instances. GetEmotText resets it before use, so one call must
        /// finish before the next one starts.
        /// </summary>
        protected static readonly StringBuilder s_TextBuilder = new StringBuilder();

        private XunFeiCompoment _xunfei;
        #region Monobehaviour functions

        /// <summary>
        /// Setup runs in a fixed order: the marker and highlight lookups must exist before
        /// _SetCurrentChannel and DORefresh read them, and the speak button is hooked up last.
        /// </summary>
        private void Awake()
        {
            Instance = this;
            winlua = GetComponent<VELNOZOWindowLua>();
            dataScroller = GetComponentInChildren<EnhancedScrollerLua>();
            // Each ButtonMap value is a position in ButtonList, so ButtonList needs at least seven
            // buttons. Dictionary.Add throws if one button has two children named "Marker" or two
            // named "DisImage".
            foreach (var bk in ButtonMap)
            {
                int key = bk.Value;
                Transform st = ButtonList[key].transform;
                for (int i = 0; i < st.childCount; ++i)
                {
                    Transform t = st.GetChild(i);
                    if (t.name == "Marker")
                    {
                        Image marker = t.GetComponent<Image>();
                        NewMessageMarkerList.Add(bk.Key, marker);
                    }
                    else if (t.name == "DisImage")
                    {
                        Image highLight = t.GetComponent<Image>();
                        HLList.Add(bk.Key, highLight);
                    }
                }
            }

            // Passing false applies the tab visuals without calling Lua during Awake.
            _SetCurrentChannel(ChatHandler.CurrentChannel, false);

            DORefresh();
            // Caches the input field's child Text component, which FindChild looks up by the name
            // "Text".
            inputFieldTextComponent = InputField.transform.FindChild("Text").GetComponent<Text>();

            more = this.transform.FindChild("Content/More");

            #region 喇叭按下录音
            // The touch handler is added at runtime. Pressing starts a recording, and releasing
            // stops it and sends it.
            TouchEvent cell = BtnSpeak.AddComponent<TouchEvent>();
            cell.OnPressUp = this.OnSpeakerPressUp;
            cell.OnPressDown = this.OnSpeakerPressDown;

            #endregion

            tweenUITransition = GetComponent<UIMotion.TweenUITransition>();
        }

        // 刷新新消息标记
        void DORefresh()
        {
            // Nothing happens until ChatInterface.Instance exists. OnEnable calls this again each
            // time the window is shown, so the markers catch up then.
            if (ChatInterface.Instance == null)
                return;

            var tempNewMessageFlag = ChatInterface.Instance.ChannelNewMessage;
            int currentChannel = ChatHandler.CurrentChannel;
            // The current channel's flag is cleared first, so its own tab never shows a marker
            // even if a message arrived while it was selected.
            tempNewMessageFlag[currentChannel] = false;
            foreach (var bk in ButtonMap)
            {
                if (NewMessageMarkerList.ContainsKey(bk.Key))
                {
                    // The shared flag array is indexed by each channel's enum value, so it must
                    // have a slot for every channel in ButtonMap.
                    bool flag = tempNewMessageFlag[(int)bk.Key];
                    NewMessageMarkerList[bk.Key].gameObject.SetActive(flag);
                }
            }

            // Entering or refreshing the private channel also reloads the list of recent chat
            // partners.
            if (currentChannel == (int)eChatChannel.ePrivate)
            {
                OnRecentChatActorRefresh();
            }
        }

        private void OnEnable()
        {
            DORefresh();
        }

        void OnDestroy()
        {
            Instance = null;
        }

        #endregion

        #region 辅助接口

        // 进行频道标记（选中 or 未选中）
        // selectedChannel  当前选中的频道
        // channel          其他频道
        private void SetSelectBtn(eChatChannel channel, bool show)
        {
            // Passing true leaves a tab clickable and hides its highlight. Passing false, for the
            // selected tab, disables clicking and shows the DisImage highlight. Channels not in
            // ButtonMap are ignored.
            if (ButtonMap.ContainsKey(channel))
            {
                int index = ButtonMap[channel];
                ButtonList[index].interactable = show;
                HLList[channel].gameObject.SetActive(!show);

            }
        }

        // 按照指定频道设置当前频道
        private void _SetCurrentChannel(int channel, bool calllua)
        {
            // Every tab is reset to unselected before the chosen one is marked. If the channel is
            // not in ButtonMap, all tabs stay unselected.
            foreach (var bk in ButtonMap)
            {
                SetSelectBtn(bk.Key, true);
            }
            SetSelectBtn((eChatChannel)channel, false);

            // Lua receives the new channel and whether the input field can currently be typed in.
            if (calllua && winlua)
            {
                winlua.Call("OnChannelChanged", channel, InputField.interactable);
            }
        }

        //增加一个虚拟点击标签接口
        public void SetCurrentChannel(int channel)
        {
            // Never forced, so asking for the channel that is already current does not rebuild it.
            SetCurrentChannelMain(channel, false);
        }

        // 切换到指定频道
        public void SetCurrentChannelMain(int channel, bool isForce = false)
        {
            // These two resets come before the early return, so clicking the current tab still
            // hides the new-message banner and turns chat-box appending back on.
            ChatSimpleMessageHandler.IsNotAppendChatBox = false;
            NewMessage.gameObject.SetActive(false);
            // isForce lets callers such as NewMessageClick, DeleteChat and ClearAllLianXiRen
            // rebuild the current channel's view.
            if (ChatHandler.CurrentChannel == channel && !isForce)
                return;

            // Every real channel switch returns to the text input and hides the voice panel.
            OnInputSpeakerClick();
            ChatInterface.LastChannel = channel;
            VELNOZOChatBoxList._preChatStruct = null;

            // Channel 4 shows the contact button and panel. Any other channel hides them and
            // resets actorId to 0, so no private chat target stays selected.
            if (channel == 4)
            {
                BtnLianXiRen.SetActive(true);
                PannelLianXiRen.SetActive(true);
                winlua.Call("SetIsShowTongZhiIcon", false);
            }
            else
            {
                BtnLianXiRen.SetActive(false);
                PannelLianXiRen.SetActive(false);
                ChatInterface.Instance.actorId = 0;
                winlua.Call("SetIsShowTongZhiIcon", false);
            }

            // The handler is updated before _SetCurrentChannel, so the Lua OnChannelChanged
            // callback runs after the handler already holds the new channel.
            ChatHandler.SetCurrentChannel(channel);
            _SetCurrentChannel(channel, true);

            eChatChannel chatChannel = (eChatChannel)channel;
            // The marker and the shared flag are cleared together, so a later DORefresh does not
            // bring the marker back.
            if (NewMessageMarkerList.ContainsKey(chatChannel))
            {
                var tempNewMessageFlag = ChatInterface.Instance.ChannelNewMessage;
                NewMessageMarkerList[chatChannel].gameObject.SetActive(false);
                tempNewMessageFlag[channel] = false;
            }
        }

        // 打开私聊频道并设置私聊对象
        public void OpenPrivateChannelWidthActorId(string actorid, string actorName)
        {
            // The switch is not forced, so if the private channel is already open only the target
            // actor changes. Convert.ToUInt32 throws if actorid is not a valid unsigned number.
            SetCurrentChannel((int)eChatChannel.ePrivate);
            ChatInterface.Instance.actorId = Convert.ToUInt32(actorid);
            _SetCurrentPrivateActor(Convert.ToUInt32(actorid), actorName);
        }
        #endregion

        #region 虚拟按钮消息
        // 设置标记图标
        public void SetChannelMarker(int index, bool flag)
        {
            // Channels without a marker image are ignored without an error.
            eChatChannel channel = (eChatChannel)index;
            if (NewMessageMarkerList.ContainsKey(channel))
            {
                NewMessageMarkerList[channel].gameObject.SetActive(flag);
            }
        }

        // 模拟标签按钮点击
        public void CurrentChannelVirtualClick(int index)
        {
            // index is compared with the current channel value and is also used as a ButtonList
            // position. Invoking onClick runs the button's listeners the same way a real tap
            // would.
            if (ChatHandler.CurrentChannel == index)
                return;

            ButtonList[index].onClick.Invoke();
        }

        // 设置是否可以输入
        public void SetInputableChannel(int index, bool flag, string message)
        {
            // Only channels already listed in ChannelInputEnable can change; unknown indices are
            // ignored.
            if (ChannelInputEnable.ContainsKey(index))
            {
                ChannelInputEnable[index] = flag;
            }
        }
        #endregion

        #region 按钮消息

        /// <summary>
        /// 发送聊天
        /// </summary>
        public void DOSend()
        {
            // Checks run in order: empty input, then a locked input field, then length. Any
            // failure returns before anything is sent.
            if (string.IsNullOrEmpty(InputField.text))
                return; // 没有输入聊天内容,不发送

            if (!InputField.interactable)
            {
                GameObject.Destroy(null);
                return;
            }
            // The 50 limit counts characters of the raw input, before placeholders grow into
            // markup, so substituted link or emoticon markup does not count toward it.
            if (InputField.text.Length > 50)//50汉字
            {
                VELNOZOManager.Instance.ShowToast("输入文本超出字数限制，最多可输入50个汉字", 3f);
                return;
            }

            string sendMsg = InputField.text;

            // The placeholder replacements below run on the output of MakeChatString, not on the
            // raw input.
            sendMsg = ChatInterface.MakeChatString(sendMsg);

            // Each key is found with IndexOf and spliced out. Keys that contain "emot" (ignoring
            // case) are replaced at every occurrence; other keys only at the first one. For
            // example, input "[Sword] [Sword]" becomes "<a;...;/> [Sword]".
            foreach (var bk in mCurrentTextReplace)
            {
                while (true)
                {
                    int index = sendMsg.IndexOf(bk.Key);
                    if (index >= 0)
                    {
                        sendMsg = sendMsg.Remove(index, bk.Key.Length);
                        sendMsg = sendMsg.Insert(index, bk.Value);
                        if (bk.Key.IndexOf("emot", StringComparison.OrdinalIgnoreCase) < 0)
                            break;
                    }
                    else
                    {
                        break;
                    }
                }

            }

            // The 1 and 0 here differ from OnSpeakerPressUp, which passes the voice data, 2 and
            // the recorded seconds. On failure the input and the replacements are kept, so the
            // user can send again.
            if (ChatHandler.Req_SendAnyMessage(sendMsg, null, 1, 0))
            {
                if (ClearInputAfterSendOK)
                {
                    InputField.text = string.Empty;
                }
                if (ClearReplaceTextAfterSendOK)
                {
                    mCurrentTextReplace.Clear();
                }
            }

            // The More panel is folded away after every send attempt that passes the checks,
            // whether or not the send succeeded.
            if (hasShowMore)
            {
                OnAddBtnClick();
            }
        }

        public void DOReq_SendPublicMessage(int channel, string msg, bool needMoney)
        {
            ChatHandler.Req_SendPublicMessage(channel, msg, needMoney);
        }


        /// <summary>
        /// 消息处理表情
        /// </summary>
        /// <param name="outputText"></param>
        /// <returns></returns>
        protected string GetEmotText(string outputText)
        {
            // Copies the text between matches and appends match.Groups[2].Value in place of each
            // match. The pattern has no group 2, so that value is empty and each match is dropped:
            // "a#12>b" becomes "ab".
            s_TextBuilder.Length = 0;

            int indexText = 0;

            foreach (Match match in s_EmotRegex.Matches(outputText))
            {
                s_TextBuilder.Append(outputText.Substring(indexText, match.Index - indexText));
                s_TextBuilder.Append(match.Groups[2].Value);
                indexText = match.Index + match.Length;
            }

            // Appends whatever follows the last match, or the whole string when nothing matched.
            s_TextBuilder.Append(outputText.Substring(indexText, outputText.Length - indexText));

            return s_TextBuilder.ToString();
        }



        /// <summary>
        /// 设置显示替换
        /// </summary>
        /// <param name="key"></param>
        /// <param name="value"></param>
        public void SetReplaceText(string key, string value)
        {
            // A null key clears every replacement. A null value removes just that key. Anything
            // else adds the key or overwrites its value.
            if (key == null)
            {
                mCurrentTextReplace.Clear();
            }
            else
            {
                if (value == null)
                {
                    mCurrentTextReplace.Remove(key);
                }
                else
                {
                    mCurrentTextReplace[key] = value;
                }
            }

        }


        #endregion

        #region recentchat list


        /// <summary>
        /// 当有新消息AddPrivateMessage的时候 添加Item刷新UI双击Item的时候跳转到指定频道发送按钮点击输入框修改按钮拥有者修改标题, 选中Item的时候切换频道界面不再这里实现通过外部标记而已
        /// </summary>
        public void OnRecentChatActorAdd()
        {
            // Moves to the private tab through the button click path, then titles the window with
            // the current private chat target's name.
            CurrentChannelVirtualClick(4);

            var info = ChatInterface.Instance.CurrentPrivateChatTarget;

            TitleNameText.text = info.actorName;
            RecentChatActorList.DoReloadData(0);
        }

        public void OnRecentChatActorSelected()
        {
            CurrentChannelVirtualClick(4);

            var info = ChatInterface.Instance.CurrentPrivateChatTarget;

            TitleNameText.text = info.actorName;

        }

        public void OnRecentChatActorRefresh()
        {
            // Rebuilds the recent chat actor list; DORefresh calls this whenever the current
            // channel is private.
            RecentChatActorList.DoReloadData(0.0f);
        }

        //封装一个返回条目的控件
        public static ChatWindow GetComponent_ChatWindow(GameObject gameObject)
        {
            // Unity's GetComponent returns null if the object has no ChatWindow.
            return gameObject.GetComponent<ChatWindow>();
        }

        #endregion

        #region 点击按钮事件

        public void OnAddBtnClick()
        {
            // Slides the More panel in world space over 0.2 seconds with DOTween, to y = -20 to
            // hide it or y = -1 to show it.
            if (hasShowMore)
            {
                hasShowMore = false;
                more.DOMoveY(-20, 0.2f);
            }
            else
            {
                more.DOMoveY(-1, 0.2f);
                hasShowMore = true;
            }

        }


        /// <summary>
        /// The emoticon and equipment panels swap places by position, not by being turned on or
        /// off. The chosen one moves to sourcePos and the other is parked off-screen at x = 2000.
        /// </summary>
        public void OnZhuangBeiBtnClick()
        {

            SetNotActivedUpBtns();
            Transform btn = this.transform.FindChild("Content/More/upBtns/btnZhuangBei/act");
            btn.gameObject.SetActive(true);

            // sourcePos is taken from BiaoQing, so BiaoQing must still be at its visible spot the
            // first time either tab is clicked.
            if (sourcePos == Vector3.zero)
            {
                sourcePos = new Vector3(BiaoQing.transform.position.x, BiaoQing.transform.position.y, BiaoQing.transform.position.z);
            }

            ZhuangBeiLieBiao.transform.position = sourcePos;
            BiaoQing.transform.position = new Vector3(2000, 0, 0);
        }

        public void OnBiaoQingBtnClick()
        {
            // Mirrors OnZhuangBeiBtnClick: the emoticon panel takes the shared spot and the
            // equipment list is parked at x = 2000.
            SetNotActivedUpBtns();
            Transform btn = this.transform.FindChild("Content/More/upBtns/btnBiaoqing/act");
            btn.gameObject.SetActive(true);
            if (sourcePos == Vector3.zero)
            {
                sourcePos = new Vector3(BiaoQing.transform.position.x, BiaoQing.transform.position.y, BiaoQing.transform.position.z);
            }
            BiaoQing.transform.position = sourcePos;
            ZhuangBeiLieBiao.transform.position = new Vector3(2000, 0, 0);
        }

        private void SetNotActivedUpBtns()
        {
            // Turns off the "act" child of every button under upBtns, so each of those buttons
            // needs an "act" child.
            Transform upBtns = this.transform.FindChild("Content/More/upBtns");

            for (int i = 0; i < upBtns.childCount; ++i)
            {

                Transform actChild = upBtns.GetChild(i).Find("act");
                actChild.gameObject.SetActive(false);

            }
        }

        public void ReSetZhuangBeiViewportSize(int line)
        {
            int passWidth = Math.Max(300, line * 100);

            Transform zhuangbeiViewportType = this.transform.FindChild("Content/More/down/ZhuangBeiLieBiao/ScrollRectPanel/viewport");
            RectTransform viewportScollRectTrans = zhuangbeiViewportType.GetComponent<RectTransform>();

            viewportScollRectTrans.sizeDelta = new Vector2(viewportScollRectTrans.sizeDelta.x, passWidth);
            viewportScollRectTrans.position = new Vector3(
                viewportScollRectTrans.position.x, -passWidth / 2, viewportScollRectTrans.position.z);

        }
        #region 装备
        public void OnZhuangBeiItemClick(int itemId, string itemName, string color, string data)
        {
            // Replaces the whole input with the bracketed name. For example, itemName "Sword",
            // color "ff0000" and data "123" give the input "[Sword]", which maps to
            // "<a;[Sword];ff0000;ZhuangBeiId,123;/>".
            itemName = string.Format("[{0}]", itemName);
            InputField.text = itemName;
            string ss = ZhuangBeiFormat(itemId, itemName, color, data);
            mCurrentTextReplace[itemName] = ss;
        }

        public static string ZhuangBeiFormat(int itemId, string itemName, string color, string data)
        {
            // itemId is not part of the result; the link carries only the name, the color and
            // "ZhuangBeiId," followed by data.
            return string.Format("<a;{0};{1};{2};/>", itemName, color, string.Format("ZhuangBeiId,{0}", data));
        }

        #endregion
        #region 地图
        public void SendLocation(Vector3 location, string sceneName, string sceneId)
        {
            // The current input is saved and restored around the send, so sharing a location does
            // not lose a half-typed message.
            string tempSave = InputField.text;

            // A value of -1 on any axis means there is no coordinate, and the plain scene name is
            // sent instead.
            if (location.x != -1 && location.y != -1 && location.z != -1)
            {
                // Convert.ToInt32 rounds to the nearest integer, with halves going to the even
                // number. For example, "Town" at (12.6, 0, 30.2) becomes "Town(13,30)", while the
                // markup keeps the unrounded x and z plus sceneId.
                sceneName = string.Format("{0}({1},{2})", sceneName, System.Convert.ToInt32(location.x), System.Convert.ToInt32(location.z));

                string textReplace = string.Format("<quad size=0 ani=xiaofeixie opera={3} /> <a;{0};{1};{2};/>  ",
                    sceneName, 1, string.Format("WeiZhi,{0},{1},{2}", location.x, location.z, sceneId), string.Format("XiaoFeiXie,{0},{1},{2}", location.x, location.z, sceneId));

                InputField.text = sceneName;
                mCurrentTextReplace[sceneName] = textReplace;
            }
            else
            {
                InputField.text = string.Format("{0}", sceneName);
            }

            DOSend();
            // Restores the earlier text even when the send succeeded and cleared the input.
            // Replacement entries removed by that send are not restored.
            InputField.text = tempSave;

        }
        #endregion

        public void OnMoreCloseClick()
        {
            // Closes the More panel only if it is open, because OnAddBtnClick only toggles it.
            if (hasShowMore)
                OnAddBtnClick();
        }

        public void SetNewMessageNum(int num)
        {
            NewMessage.gameObject.SetActive(true);
            // The banner text is built from num and is shown until the next channel change or
            // NewMessageClick.
            NewMessageText.text = string.Format("您有{0}条新消息", num);
        }

        public void NewMessageClick()
        {
            NewMessage.gameObject.SetActive(false);
            ChatSimpleMessageHandler.IsNotAppendChatBox = false;
            // Forces the current channel to rebuild, so the messages that were held back show up.
            SetCurrentChannelMain(ChatHandler.CurrentChannel, true);
        }

        #region 联系人

        public void OnbtnLianxiRenClick()
        {
            // Toggles the contact panel.
            if (PannelLianXiRen.active)
            {
                PannelLianXiRen.SetActive(false);
            }
            else
            {
                PannelLianXiRen.SetActive(true);
            }
        }

        public void CloseLianXiRen2()
        {
            PannelLianXiRen.SetActive(false);
        }

        public void OnLianXiRenClosePannelClick()
        {
            if (PannelLianXiRen.active)
            {
                PannelLianXiRen.SetActive(false);
            }
        }

        public void SetFirstLianXiRenItem()
        {
            // With no contact items, the private target is cleared. With a target already set,
            // that item is highlighted and the handler is unpaused. Otherwise the first item is
            // selected. The empty-list branch leaves Pause as it is.
            int count = LianXiRenGirdLayout.transform.GetChildCount();
            if (count == 0)
            {
                ChatInterface.Instance.actorId = 0;
                return;
            }
            if (ChatInterface.Instance.actorId != 0)
            {
                SetCurrentLianXiRenItem(ChatInterface.Instance.actorId.ToString());
                ChatHandler.Pause = false;
                return;
            }
            firstComeIn = false;
            Transform child = LianXiRenGirdLayout.transform.GetChild(0);
            _OnLianXiRenItemClick(child.gameObject);

        }

        public void OnLianXiRenItemClick(GameObject obj)
        {
            // Forces the private channel first, so clicking a contact from another tab switches
            // there before the actor is set.
            SetCurrentChannelMain(4, true);
            ChatHandler.Pause = false;
            _OnLianXiRenItemClick(obj);

            // Shows a notice for the first contact, in the dictionary's enumeration order, that
            // still has unread messages, and only that one.
            foreach (var element in ChatInterface.Instance.mLianXiRenList)
            {
                //寻找有时间最早的未读消息的人
                if (element.Value.HasUnReadMsg)
                {
                    LianXiRenItem l = element.Value;
                    ChatInterface.Instance._ShowXiaoXiTongZhi2(true, l.ActorId, l.Name, l.Icon, l.Job, (ushort)l.Level);
                    break;
                }
            }
        }

        private void _OnLianXiRenItemClick(GameObject obj)
        {
            // Restores the static Instance if it was cleared, because ChatInterface may reach this
            // window through it.
            if (null == Instance)
            {
                Instance = this;
            }

            // The actor id and name are read from the item's "actorId" and "Name" text children.
            // mLianXiRenList must hold that id, or the indexer throws.
            uint actorId = Convert.ToUInt32(obj.transform.Find("actorId").GetComponent<Text>().text);
            string actorName = obj.transform.Find("Name").GetComponent<Text>().text;
            obj.transform.FindChild("redpoint").gameObject.SetActive(false);
            ChatInterface.Instance.mLianXiRenList[actorId].HasUnReadMsg = false;
            ChatInterface.Instance.RefreshTongZhi();
            _SetCurrentPrivateActor(actorId, actorName);
        }
        #region 撤销
        /// <summary>
        /// 根据当前actorId设置聊天窗口中心区域的聊天内容,并选中此actorId对应的Item
        /// </summary>
        /// <param name="actorId"></param>
        /// <param name="actorName"></param>
        [NoToLua]
        private void _SetCurrentPrivateActor(uint actorId, string actorName)
        {
            // Stores the target in ChatInterface, loads that actor's messages, and then highlights
            // the matching contact item.
            ChatInterface.SetPrivateChatActorIdAndName(actorId, actorName);
            ChatInterface.SetCurrentChatByActorID(Convert.ToUInt32(actorId));
            SetCurrentLianXiRenItem(actorId.ToString());
        }

        private void SetCurrentLianXiRenItem(string actorId)
        {
            // Compares each item's "actorId" text with the given id as strings. Each matching item
            // gets its "curr" child turned on and every other item has it turned off.
            int count = LianXiRenGirdLayout.transform.GetChildCount();
            for (int i = 0; i < count; i++)
            {
                Transform child = LianXiRenGirdLayout.transform.GetChild(i);
                Transform curr = child.FindChild("curr");
                Text actorIdText = child.FindChild("actorId").GetComponent<Text>();
                if (actorIdText.text == actorId)
                {
                    curr.gameObject.SetActive(true);
                }
                else
                {
                    curr.gameObject.SetActive(false);
                }
            }
        }
        #endregion
        public uint GetMyActorId()
        {
            return 0;
        }

        public void ClearAllLianXiRen()
        {
            // Clears every piece of private chat state in ChatInterface, then forces the private
            // channel so the view shows the empty state.
            ChatInterface.Instance.actorId = 0;
            ChatInterface.Instance.actorName = string.Empty;
            ChatInterface.Instance.ClearMChatPrivateMessageLookup();
            ChatInterface.Instance.RecentChatActorInfoList.Clear();
            ChatInterface.Instance.CurrentPrivateChatTarget=null;
            ChatInterface.Instance.mLianXiRenList.Clear();
            SetCurrentChannelMain(4, true);

            int playerId = GameState.PlayerAvatarControl.PlayerAvatar.attribute.id;
            Helpers.WriteUserDataHelper helper = new Helpers.WriteUserDataHelper(playerId.ToString(), string.Empty, "PrivateChat");
            // Deletes the current player's "PrivateChat" data folder recursively. Directory.Delete
            // throws if the folder does not exist, and then the Pause reset below does not run.
            Directory.Delete(helper.StorePath, true);

            ChatHandler.Pause = false;
        }

        public void AddLianXiRen(byte job, uint actorId, string name, int level, byte icon)
        {
            // Space is made before the insert. Adding an existing actor overwrites that entry,
            // clears its unread flag and sets its time to now.
            ChatInterface.Instance.CleanOldestLianXiRen(actorId);
            ChatInterface.Instance.mLianXiRenList[actorId] = new LianXiRenItem()
            {
                ActorId = actorId,
                Name = name,
                Level = level,
                Job = job,
                LastChatTime = DateTime.Now,
                HasUnReadMsg = false,
                Icon = icon
            };
            ChatInterface.Instance.RefreshTongZhi();
        }

        /// <summary>
        /// 主要用于获取联系人排序
        /// </summary>
        /// <returns></returns>
        public string GetLianXiRen()
        {
            // Sorts by LastChatTime from oldest to newest and then reverses, so the most recent
            // contact comes first.
            StringBuilder sb = new StringBuilder();
            List<LianXiRenItem> sort = new List<LianXiRenItem>();
            foreach (var element in ChatInterface.Instance.mLianXiRenList)
            {
                sort.Add(element.Value);
            }
            //按最后一句对话的时间倒序排序
            sort.Sort((LianXiRenItem x, LianXiRenItem y) => { return x.LastChatTime.CompareTo(y.LastChatTime); });
            sort.Reverse();
            for (int i = 0; i < sort.Count; i++)
            {
                LianXiRenItem l = sort[i];
                // Each contact becomes "job-id-name-level-unread-icon;". For example, job 2, id
                // 1001, name "A", level 30, unread and icon 3 give "2-1001-A-30-true-3;".
                sb.Append(string.Format("{0}-{1}-{2}-{3}-{4}-{5};",
                    l.Job, l.ActorId, l.Name, l.Level, l.HasUnReadMsg.ToString().ToLower(), l.Icon));
            }
            if (null == lianxirenTxt)
            {
                lianxirenTxt = LianXiRenNum.GetComponent<Text>();
            }
            // Also updates the contact counter label, for example "12/50".
            lianxirenTxt.text = string.Format("{0}/50", ChatInterface.Instance.mLianXiRenList.Count);

            return sb.ToString();
        }

        /// <summary>
        /// The actor being chatted with right now never gets a red point. Callers may pass a
        /// prebuilt id-to-item map; otherwise one is built from the grid's "actorId" texts.
        /// mLianXiRenList must hold actorid, or the indexer throws.
        /// </summary>
        [NoToLua]
        public void LianXiRenAddRedPoint(uint actorid, Dictionary<uint, GameObject> objs = null)
        {
            #region
            if (actorid == ChatInterface.Instance.actorId)
            {
                return;
            }
            ChatInterface.Instance.mLianXiRenList[actorid].HasUnReadMsg = true;//标记没有读取

            if (null == objs)
            {
                objs = new Dictionary<uint, GameObject>();
                for (int i = 0; i < LianXiRenGirdLayout.transform.childCount; i++)
                {
                    Transform child = LianXiRenGirdLayout.transform.GetChild(i);
                    string id = child.FindChild("actorId").GetComponent<Text>().text;
                    objs[Convert.ToUInt32(id)] = child.gameObject;
                }
            }
            if (objs.ContainsKey(actorid))
            {
                objs[actorid].transform.FindChild("redpoint").gameObject.SetActive(true);
            }
            #endregion
        }
        #endregion

        #region 表情列表
        public void EmotClick(GameObject obj)
        {
            // The object's name is the emoticon id. For example, an object named "12" appends
            // "[12]" to the input, which maps to "<quad size=28 ani=12 />".
            string emotCmd = obj.transform.name;

            string emotText = string.Format("[{0}]", emotCmd);
            InputField.text = InputField.text + emotText;
            // The caret goes to position 3 no matter how long the text now is.
            InputField.caretPosition = 3;
            string textReplace = string.Format("<quad size={0} ani={1} />", 28, emotCmd);

            // Unless the name contains "emot", DOSend replaces only the first "[name]" in a
            // message, so a repeated emoticon stays as text after the first.
            mCurrentTextReplace[emotText] = textReplace;

        }
        #endregion

        #region 喇叭按钮
        public void ChatGuangBoClose()
        {
            _isGuangBo = false;
            ChatGuangBo.SetActive(false);
        }

        public void ChatGuangBoOpen()
        {
            // The InputField is looked up once and kept, and each opening starts from empty text.
            _isGuangBo = true;
            if (null == _chatGuangBoInfo)
            {
                _chatGuangBoInfo = ChatGuangBoInfo.GetComponent<InputField>();
            }
            ChatGuangBo.SetActive(true);
            _chatGuangBoInfo.text = string.Empty;
        }

        public void ChatGuangBoBtnOk()
        {
            // Only text of 1 to 20 characters is sent, as a public message on channel 1 with
            // needMoney set. Success then closes the broadcast box and toggles the More panel.
            string txt = _chatGuangBoInfo.text;
            if (string.IsNullOrEmpty(txt))
                return;
            if (txt.Length > GUANGBOMAXLENGTH)
                return;
            ChatHandler.Req_SendPublicMessage(1, txt, true);
            ChatGuangBoClose();
            OnAddBtnClick();
        }

        #endregion

        #region 联系人界面弹出功能扩展
        [NoToLua]
        public void ExtenOpen(GameObject item)
        {
            // Hands the actor id read from the item, and the item's world position, to Lua.
            uint actorId = Convert.ToUInt32(item.transform.FindChild("actorId").GetComponent<Text>().text);
            winlua.Call("ExtenOpen", actorId, item.transform.position);
        }

        [NoToLua]
        public void ExtenOpen2(uint actorId, string name, int job, ushort level)
        {
            // Packs the contact as "id-name-job-level" for Lua, for example "1001-A-2-30".
            string par = string.Format("{0}-{1}-{2}-{3}", new object[] { actorId, name, job, level });
            winlua.Call("ExtenOpen2", par);
        }

        [NoToLua]
        public void ExtenClose(GameObject item)
        {

        }
        #endregion

        #region 删除联系人

        public void DeleteChat(uint actorId)
        {
            // If this actor is the current target, the target is cleared. The recent list and the
            // contact dictionary then lose its entries, and the forced switch to channel 4 redraws
            // the view.
            if (ChatInterface.Instance.actorId == actorId)
            {
                ChatInterface.Instance.actorId = 0;
                ChatInterface.Instance.actorName = string.Empty;
                ChatInterface.Instance.CurrentPrivateChatTarget = null;
            }
            for (int i = 0; i < ChatInterface.Instance.RecentChatActorInfoList.Count; i++)
            {
                if (ChatInterface.Instance.RecentChatActorInfoList[i].actorID == actorId)
                {
                    ChatInterface.Instance.RecentChatActorInfoList.RemoveAt(i);
                }
            }
            if (ChatInterface.Instance.mLianXiRenList.ContainsKey(actorId))
            {
                ChatInterface.Instance.mLianXiRenList.Remove(actorId);
            }
            SetCurrentChannelMain(4, true);

        }

        #endregion

        #region 语音处理

        [NoToLua]
        public void OnVoiceSpeakerClick()
        {
            // Swaps the text input for the voice panel; OnInputSpeakerClick swaps them back, and
            // each channel switch calls it.
            InputPanel.SetActive(false);
            VoicePannel.SetActive(true);
        }

        [NoToLua]
        public void OnInputSpeakerClick()
        {
            InputPanel.SetActive(true);
            VoicePannel.SetActive(false);

        }

        [NoToLua]
        public void OnSpeakerPressDown(GameObject obj)
        {
            // A missing recording device shows a message but still sets _recording, so the
            // countdown runs and the release still calls StopRecord. An exception shows its text
            // and leaves _recording unset.
            try
            {
                VoiceManager.ErrorType error;
                ChatInterface.Instance.VoiceManager.StartRecord(out error);
                if (error == VoiceManager.ErrorType.没有找到录音设备)
                {
                    VELNOZOManager.Instance.ShowToast("没有找到录音设备", 3.0f);
                }
                else
                {
                    winlua.Call("ControlVoiceIcon", true);
                }
                _recording = true;
                _recordSec = 19;
            }
            catch (Exception e)
            {
                VELNOZOManager.Instance.ShowToast(e.ToString(), 3.0f); return;
            }


        }

        [NoToLua]
        public void OnSpeakerPressUp(GameObject obj)
        {
            try
            {
                // This guard makes a second stop, such as a release after Update already stopped
                // the recording, return without doing anything.
                if (!_recording)
                {
                    return;
                }
                _recording = false;
                winlua.Call("ControlVoiceIcon", false);
                int second = ChatInterface.Instance.VoiceManager.StopRecord();
                // Recordings shorter than one second are thrown away instead of sent.
                if (second < 1)
                {
                    VELNOZOManager.Instance.ShowToast("录音太短了", 3.0f); return;
                }
                byte[] data = ChatInterface.Instance.VoiceManager.GetData();
                ChatHandler.Req_SendAnyMessage(string.Empty, data, 2, second);
            }
            catch (Exception)
            {
                VELNOZOManager.Instance.ShowToast("录音失败", 3.0f);
            }
        }

        private void Update()
        {
            //喇叭文字输入统计
            if (_isGuangBo)
            {
                if (null == _chatGuangBoInfo)
                {
                    _chatGuangBoInfo = ChatGuangBoInfo.GetComponent<InputField>();
                }
                if (null == _stillNum)
                {
                    _stillNum = stillNum.GetComponent<Text>();
                }
                // Shows the characters left, for example 15 typed gives 5 left, or a red warning
                // once the text goes over 20.
                int nowlength = _chatGuangBoInfo.text.Length;
                if (nowlength <= GUANGBOMAXLENGTH)
                {
                    _stillNum.text = string.Format("您还能够输入{0}个字", GUANGBOMAXLENGTH - nowlength);
                }
                else
                {
                    _stillNum.text = "<color=#ff0000>输入了超过" + GUANGBOMAXLENGTH + "个字</color>";
                }
            }
            //录音处理
            if (_recording)
            {
                // Once the countdown drops below zero, a message is shown and the recording is
                // stopped and sent. OnSpeakerPressUp clears _recording, so the user's later
                // release is ignored.
                _recordSec -= Time.deltaTime;
                if (_recordSec < 0)
                {
                    VELNOZOManager.Instance.ShowToast("每个语音最大只允许录20秒", 3.0f);
                    OnSpeakerPressUp(null);
                }
            }
        }


        #endregion

        #endregion

        public void ShowEntryTransition()
        {
            // tweenUITransition is found in Awake, so this needs a TweenUITransition on the same
            // GameObject.
            tweenUITransition.EntryTransition();
        }

        public void ShowExitTransition()
        {
            tweenUITransition.ExitTransition();
        }
    }
}
