/*
 * Runs the client side of game chat. StartupApplication registers packet receivers for public,
 * system and private messages and for a send-result packet. Each incoming message becomes a pooled
 * ChatStruct or SystemMessage, goes into bounded per-channel buffers, is passed to registered
 * ChatHandlerBase views and is reported to a bound Lua table. A private send is held in
 * chat1/chat2 until the result packet confirms it, and only then enters the per-contact history.
 * That history and the contact list are read from per-player files by LoadLocalPricateChatMsg and
 * written back by LeaveGameState. Voice clips are recorded, downloaded into a per-player folder
 * and auto-played once a second in channel priority order.
 */
using System;
using UnityEngine;
using System.Collections;
using UnityCommon;
using Lua;
using System.Collections.Generic;
using LuaInterface;
using VELNOZO;
using AdvancedInspector;
using Protocols;
using System.Text;
using NetWorkUnit;
using Helpers;
using System.IO;
using GameLogic;
using Org.BouncyCastle.Utilities.Date;
using GameCore;
using Common;
using GameLogic.GUI;
/// <summary>
/// 聊天解析文本样式：
/// 1.尖括号换全角尖括号
/// </summary>

namespace Framework
{
    /// <summary>
    /// A MonoBehaviour reached mostly through the static Instance set in Awake. Awake must run,
    /// then StartupApplication and Initialize, before any packet arrives, because the receive paths
    /// index mChatMessageBuffer without checking for missing keys. BindLua must also run before any
    /// send or receive, because the send and receive event methods call the Lua method table
    /// directly.
    /// </summary>
    public class ChatInterface : MonoBehaviour, IGameStateListener
    {
        /// <summary>
        /// 当前聊天的人的ID
        /// </summary>
        public uint actorId { get; set; }

        /// <summary>
        /// 当前聊天人的名字
        /// </summary>
        public string actorName { get; set; }


        #region lua


        /// <summary>
        /// _BindLua binds each member below MAX, in declaration order, to the Lua function whose
        /// name equals the member's name. Renaming a member therefore renames the Lua function that
        /// gets looked up. Inserting a member shifts the indices of every member after it.
        /// </summary>
        private enum eChatLuaTableEvents
        {
            OnHRefClick,
            OnShowDialog,
            OnActorClick,
            OnPublicSend,
            OnPrivateSend,
            OnPirvateReceive,
            OnPublicReceive,
            ShowXiaoXiTongZhi2,
            HideXiapXiTongZhi2,
            OpenChatWin,

            /// <summary>
            /// MAX is not bound to a function; it is the number of slots given to LuaMethodTable.
            /// </summary>
            MAX
        };

        /// <summary>
        /// Filled by InitSysShowPos, and maps a notice type to its position flags and title.
        /// HandleSystemMessage drops any notice whose type has no entry here, so system messages
        /// are silent until this is initialized.
        /// </summary>
        public static Dictionary<int, NoticeType> NoticeTypeDic = new Dictionary<int, NoticeType>();

        /// <summary>
        /// Null until BindLua and set back to null by UnBindLua. The href, dialog and actor-click
        /// events check for null; the send, receive and notification events do not.
        /// </summary>
        private Lua.LuaMethodTable mLuaMethodTable = null;

        #endregion lua

        /// <summary>
        /// Assigned in Awake. Every static entry point below dereferences it, so none of them may
        /// be called before this component has woken.
        /// </summary>
        public static ChatInterface Instance;

        /// <summary>
        /// ttInvalidTmType and ttHorse share the value 0, so a byte of 0 matches both constants.
        /// </summary>
        [NoToLuaAttribute]
        [HideInInspector]
        public const byte ttInvalidTmType = 0;
        [NoToLuaAttribute]
        [HideInInspector]
        public const byte ttHorse = 0;
        [NoToLuaAttribute]
        [HideInInspector]
        public const byte ttFixedMessage = 1;
        [NoToLuaAttribute]
        [HideInInspector]
        public const byte ttTipMessage = 2;
        [NoToLuaAttribute]
        [HideInInspector]
        public const byte ttSealMidMessage = 3;
        [NoToLuaAttribute]
        [HideInInspector]
        public const byte ttDialog = 4;
        [NoToLuaAttribute]
        [HideInInspector]
        public const byte ttChat = 5;
        [NoToLuaAttribute]
        [HideInInspector]
        public const byte ttExpMessage = 6;
        [NoToLuaAttribute]
        [HideInInspector]
        public const byte ttSealMessage = 7;

        #region 委托

        /// <summary>
        /// Takes the link kind and its argument string.
        /// </summary>
        public delegate void OnHRefClickDelegate(string which, string args);
        private OnHRefClickDelegate mOnHRefClickHandler;

        /// <summary>
        /// 获取到系统消息
        /// </summary>
        /// <param name="msg"></param>
        [NoToLuaAttribute]
        public delegate void OnRecvSystemMessage(SystemMessage msg);
        /// <summary>
        /// 获取到公聊消息
        /// </summary>
        /// <param name="msg"></param>
        [NoToLuaAttribute]
        public delegate void OnRecvPublicChatStruct(ChatStruct msg);

        /// <summary>
        /// 收到系统消息的时候触发
        /// </summary>
        [NoToLuaAttribute]
        [HideInInspector]
        public event OnRecvSystemMessage OnRecvSystemMessageHandler = delegate { };
        /// <summary>
        /// 添加聊天结构体，内部类型为：
        /// sPublicChatStruct，sPrivateChatStruct
        /// </summary>
        [NoToLuaAttribute]
        [HideInInspector]
        public event OnRecvPublicChatStruct OnRecvPublicChatStructHandler = delegate { };

        /// <summary>
        /// 收到私聊消息的时候触发
        /// </summary>
        [NoToLuaAttribute]
        [HideInInspector]
        public event OnRecvPublicChatStruct OnRecvPrivateChatStructHandler = delegate { };

        /// <summary>
        /// Free list for ChatStruct objects. Recycle refills it, and Recv_PublicChatMsg and
        /// CreatePrivateChatStruct drain it. A struct taken from here is Reset to the new message
        /// type before it is filled.
        /// </summary>
        [NoToLuaAttribute]
        [HideInInspector]
        public Queue<ChatStruct> mChatStructPool = new Queue<ChatStruct>();

        /// <summary>
        /// Free list for SystemMessage objects. HandleSystemMessage reuses an entry by overwriting
        /// its type, text and show_pos rather than constructing a new one.
        /// </summary>
        [NoToLuaAttribute]
        [HideInInspector]
        public Queue<SystemMessage> mSystemMessagePool = new Queue<SystemMessage>();

        #endregion 委托

        #region 回收机制

        [NoToLuaAttribute]
        public void Recycle(ChatStruct p)
        {

            // Dropping the sender reference keeps a pooled struct from holding on to the last
            // actor info while it waits in the queue.
            p.actorInfo = null;
            mChatStructPool.Enqueue(p);
        }

        [NoToLuaAttribute]
        public void Recycle(SystemMessage p)
        {
            // Fields are left as they are here; the reuse path in HandleSystemMessage overwrites
            // them.
            mSystemMessagePool.Enqueue(p);
        }

        #endregion 回收机制

        [NoToLuaAttribute]
        public int MaxBuf = 20;

        /// <summary>
        /// Per-contact cap on private history, enforced in AddPrivateChatBuffer. InitialzeChannels
        /// replaces this default with the maxBuf of the configured channel whose ID is 4.
        /// </summary>
        [NoToLuaAttribute]
        public int MaxPrivateChatBuf = 50;

        /// <summary>
        /// 系统消息处理类
        /// </summary>
        [NoToLuaAttribute]
        public List<ChatHandlerBase> SystemMessageHandlers = new List<ChatHandlerBase>();

        /// <summary>
        /// Each handler here receives a chat message only when the buffer keyed by its
        /// CurrentChannel accepts the message's channel. CurrentChannel must therefore be a key in
        /// mChatMessageBuffer.
        /// </summary>
        [NoToLuaAttribute]
        public List<ChatHandlerBase> ChatMessageHandlers = new List<ChatHandlerBase>();

        /// <summary>
        /// <channelID,bufferlist>
        /// </summary>
        [AdvancedInspector.Inspect]
        protected Dictionary<int, VisiableChatChannel> mChatMessageBuffer = new Dictionary<int, VisiableChatChannel>();

        /// <summary>
        /// <ActorID,bufferlist>
        /// </summary>
        [NoToLuaAttribute]
        protected Dictionary<uint, RefList<ChatMessageBase>> mChatPrivateMessageLookup = new Dictionary<uint, RefList<ChatMessageBase>>();


        /// <summary>
        /// Contact list keyed by actor ID. AddNewReceiver updates it, CleanOldestLianXiRen caps it
        /// at 50 entries, and ClearMChatPrivateMessageLookup and LoadLocalPricateChatMsg save and
        /// restore it as the LianXiRen file.
        /// </summary>
        public Dictionary<uint, LianXiRenItem> mLianXiRenList = new Dictionary<uint, LianXiRenItem>();

        /// <summary>
        /// Maps an actor ID to a language key. It is filled by _InitChatActorRelationt and
        /// _UpdateChatActorRelation, and GetRelationTag translates it.
        /// </summary>
        [NoToLuaAttribute]
        public Dictionary<uint, string> ChatActorRelationTag = new Dictionary<uint, string>();

        /// <summary>
        /// When true, AddNewReceiver and RefreshTongZhi show the message notification even for the
        /// contact currently open in the chat window.
        /// </summary>
        public static bool chatwinIsHide = false;

        #region ChatActorInfoPool

        [NoToLuaAttribute]
        protected Queue<ChatActorInfo> mChatActorInfoPool = new Queue<ChatActorInfo>();


        /// <summary>
        /// Ordered by insertion, oldest first. CheckRecentPrivateChatListSize evicts index 0, and
        /// replacing an entry in place keeps its position.
        /// </summary>
        [NoToLuaAttribute]
        public RefList<ChatActorInfo> RecentChatActorInfoList = new RefList<ChatActorInfo>();

        #endregion ChatActorInfoPool

        /// <summary>
        /// Set true for a channel when a message arrives while no ChatWindow exists, so a window
        /// created later can show a marker. InitialzeChannels sets it false for each configured
        /// channel.
        /// </summary>
        [NoToLuaAttribute]
        public Dictionary<int, bool> ChannelNewMessage = new Dictionary<int, bool>();

        /// <summary>
        /// 公共/私有频道消息缓存
        /// </summary>
        [AdvancedInspector.Inspect]
        protected Dictionary<int, List<VisiableChatChannel>> mVisibleChannelLookup = new Dictionary<int, List<VisiableChatChannel>>();

        /// <summary>
        /// 当前正在对话的对象
        /// </summary>
        protected ChatActorInfo mCurrentPrivateChatTarget = null;
        /// <summary>
        /// Uses reference counting: the setter releases the old target and retains the new one.
        /// Assigning the object already held does nothing, so no count changes and no refresh
        /// happens.
        /// </summary>
        [NoToLuaAttribute]
        public ChatActorInfo CurrentPrivateChatTarget
        {
            get { return mCurrentPrivateChatTarget; }
            set
            {
                if (mCurrentPrivateChatTarget != value)
                {
                    // The old target is released before the field is replaced, so its count drops
                    // exactly once per change.
                    if (mCurrentPrivateChatTarget != null) mCurrentPrivateChatTarget.Release();
                    mCurrentPrivateChatTarget = value;
                    if (mCurrentPrivateChatTarget != null) mCurrentPrivateChatTarget.Retain();

                    // The window's recent-contact list is redrawn only when the target actually
                    // changes.
                    if (ChatWindow.Instance != null)
                        ChatWindow.Instance.OnRecentChatActorRefresh();
                }
            }
        }

        public Dictionary<uint, object> PrivateChatList { get; set; }


        /// <summary>
        /// Set by LoadLocalPricateChatMsg and used as the folder name for the contact and history
        /// files. WriteLocalChat does nothing while it is 0.
        /// </summary>
        public int m_MainPlayerID;

        #region 开机关机


        [NoToLuaAttribute]
        public void StartupApplication()
        {
            // Each Register call binds one sub-ID of the chat main protocol to a static receiver.
            // These must be in place before the server sends chat traffic.
            NetworkManager.Instance.Register((byte)Protocol.eProtocolId.eChatMain,
                                               (byte)ProtocolsChat.eChatSystem.ePublic,
                                               Recv_PublicChatMsg
                                               );

            NetworkManager.Instance.Register((byte)Protocol.eProtocolId.eChatMain,
                                               (byte)ProtocolsChat.eChatSystem.eGongGao,
                                               Recv_SystemMsg
                                               );

            NetworkManager.Instance.Register((byte)Protocol.eProtocolId.eChatMain,
                                              (byte)ProtocolsChat.eChatSystem.ePrivate,
                                              Recv_PrivateMsg
                                              );

            // The ePunish sub-ID goes to Recv_9_7Msg, which commits a pending private send when
            // its result is positive.
            NetworkManager.Instance.Register((byte)Protocol.eProtocolId.eChatMain,
                                              (byte)ProtocolsChat.eChatSystem.ePunish,
                                              Recv_9_7Msg
                                              );
            ChatSettings chatsetting = ChatSettings.GetChatSettings();
        }

        [NoToLuaAttribute]
        public void EnterGameState()
        {
        }

        [NoToLuaAttribute]
        public void LeaveGameState()
        {
            // This must run first. It writes contacts and histories to disk while m_MainPlayerID
            // still names the player. Zeroing that ID earlier would make WriteLocalChat return
            // without writing.
            ClearMChatPrivateMessageLookup();
            foreach (var element in mChatMessageBuffer)
            {
                element.Value.Cleanup();
            }
            mChatPrivateMessageLookup.Clear();
            // Clearing the cached shield flag makes Recv_PrivateMsg read the setting again for the
            // next player.
            _isShieldPrivateChat = null;

            mSystemMessagePool.Clear();
            mChatStructPool.Clear();
            // FocusChatStruct is cleared through its property, so the retained actor gets
            // released.
            playerChatActorInfo = null;
            FocusChatStruct = null;
            m_MainPlayerID = 0;


            LastChannel = -1;
        }

        [NoToLuaAttribute]
        public void QuitApplication()
        {
        }

        #endregion 开机关机

        /// <summary>
        /// Sets Instance before anything else. It also starts the StartPlay coroutine, which polls
        /// the voice queues for as long as this component runs.
        /// </summary>
        private void Awake()
        {
            Instance = this;
            VoiceManager = new VoiceManager();

            StartCoroutine(StartPlay());
        }

        public static int LastChannel = -1;
        public static Ponticello CurrentPonticello = new Ponticello();

        [NoToLuaAttribute]
        public VoiceManager VoiceManager;

        public static bool IsOnlyPalyInWifi = false;

        [NoToLuaAttribute]
        public static Dictionary<int, bool> AutoPlaySetting = new Dictionary<int, bool>();

        public static bool _needResumeMusicVolumn = false;

        public static Dictionary<int, List<string>> VoiceAutoPlayPool = new Dictionary<int, List<string>>();

        public static int VoiceAutoPlayPoolSize = 10;

        public static Dictionary<int, ButtomChatPannelSetting> ButtomChanelSetDic = new Dictionary<int, ButtomChatPannelSetting>();


        #region 发送频道信息

        /// <summary>
        /// Maps a channel ID to the Time.time of the last send on it. _ChannelCheck subtracts this
        /// value from the current time to get the cooldown already used.
        /// </summary>
        [NoToLuaAttribute]
        [AdvancedInspector.Inspect]
        public Dictionary<int, float> mChannelCD = new Dictionary<int, float>();


        /// <summary>
        /// 初始化
        /// </summary>
        [NoToLuaAttribute]
        public void InitialzeChannels()
        {
            ChatSettings chatsetting = ChatSettings.GetChatSettings();

            foreach (var cs in chatsetting.channel_settings)
            {

                ChatSettings.Chat_requirement cr = cs.Value;
                //Add to Recv Buffer
                if (cr.recv_channel == null || cr.recv_channel.Count == 0) continue;
                VisiableChatChannel buf = new VisiableChatChannel();
                buf.AcceptChannels = cr.recv_channel;
                buf.MaxBuf = cr.maxBuf;
                buf.ChannelID = cs.Key;
                // The receive cap of channel 4 is also used as the per-contact private history
                // cap.
                if (buf.ChannelID == 4) MaxPrivateChatBuf = cr.maxBuf;
                mChatMessageBuffer.Add(cs.Key, buf);
                ChannelNewMessage[cs.Key] = false;
            }

            // All accepts the keys of the configured buffers. It is added after the lookup is
            // built, so mVisibleChannelLookup never points at it. Messages reach All only through
            // the explicit enqueues in the two message handlers.
            VisiableChatChannel all = new VisiableChatChannel();
            all.ChannelID = (int)eChatChannel.All;
            all.MaxBuf = 50;
            foreach (var element in mChatMessageBuffer)
            {
                VisiableChatChannel buffer = element.Value;
                for (int i = 0; i < buffer.AcceptChannels.Count; ++i)
                {
                    int accpeChannel = buffer.AcceptChannels[i];
                    List<VisiableChatChannel> bufferlist = null;
                    // Example: buffer 1 accepts [1, 2] and buffer 3 accepts [2]. The lookup
                    // becomes 1 → [buf1] and 2 → [buf1, buf3], so a channel 2 message lands in
                    // both buffers.
                    if (!mVisibleChannelLookup.TryGetValue(accpeChannel, out bufferlist))
                    {
                        bufferlist = new List<VisiableChatChannel>();
                        mVisibleChannelLookup.Add(accpeChannel, bufferlist);
                    }
                    bufferlist.Add(buffer);
                }

                all.AcceptChannels.Add(element.Key);
            }
            mChatMessageBuffer.Add((int)all.ChannelID, all);
        }

        /// <summary>
        /// Shows a notice generated on the client through the same filtering and routing as a
        /// server notice, with the int cast to a channel.
        /// </summary>
        public void LocalSystemMessage(byte levelLimit, byte noticeType, string message, int channleID)
        {
            this.HandleSystemMessage(levelLimit, noticeType, message, (eChatChannel)channleID);
        }

        /// <summary>
        /// The three arrays are parallel and the length of types drives the loop. A shorter titles
        /// or poses array throws IndexOutOfRangeException. A pose outside 0–255 makes
        /// Convert.ToByte throw OverflowException. Earlier entries are discarded.
        /// </summary>
        public static void InitSysShowPos(int[] types, int[] titles, int[] poses)
        {
            NoticeTypeDic.Clear();
            for (int i = 0; i < types.Length; i++)
            {
                NoticeTypeDic[types[i]] = new NoticeType() { Pos = System.Convert.ToByte(poses[i]), Title = titles[i], Type = types[i] };
            }
        }

        /// <summary>
        /// Bit 32 decides whether a notice is stored in the chat buffers. For example, a pos of 48
        /// returns true and 16 returns false.
        /// </summary>
        public static bool IsShowPosChat(int show_pos)
        {
            return (show_pos & 32) != 0;
        }

        /// <summary>
        /// Checks run in this order: input length, then player level, then cooldown. The first
        /// failure posts a system notice and returns false. On success the send time is stamped,
        /// except for paid sends.
        /// </summary>
        private bool _ChannelCheck(string message, int channelID, bool? needMoney = null)
        {

            // An over-long message is rejected before the channel settings are read. The length
            // limit therefore also applies to channels that have no settings.
            if (message.Length > ChatSettings.MaxInput)
            {
                string str = Language.Get(string.Format("chat_channel_{0}", channelID));
                string str2 = Language.Get("chat_max_input_error");
                Instance.HandleSystemMessage(0, 5, str2, eChatChannel.eSystem);
                return false;
            }

            ChatSettings chatsetting = ChatSettings.GetChatSettings();
            ChatSettings.Chat_requirement cr = null;
            // A channel with no settings entry skips both the level check and the cooldown check.
            if (chatsetting.channel_settings.TryGetValue(channelID, out cr))
            {
                var attr = GameState.PlayerAvatarControl.PlayerAvatar.attribute;
                if (attr.level < cr.level)
                {
                    string str = Language.Get(string.Format("chat_channel_{0}", channelID));
                    string str2 = string.Format(Language.Get("chat_send_lvl_error"), cr.level, str);
                    Instance.HandleSystemMessage(0, 5, str2, eChatChannel.eSystem);
                    return false;
                }
                // float.MaxValue stands for "never sent", so the first send on a channel can never
                // be inside its cooldown.
                float used_cd = float.MaxValue;
                float last_time = 0.0f;
                if (Instance.mChannelCD.TryGetValue(channelID, out last_time))
                {
                    used_cd = UnityEngine.Time.time - last_time;
                }

                // Example with cdtime 5. A send 2.3 s after the last one leaves 2.7 s, which
                // truncates to 2, so it is blocked and "2" is shown. A send 4.5 s after leaves 0.5
                // s, which truncates to 0, so it passes and the time is stamped again.
                if (used_cd < cr.cdtime)
                {
                    // Paid sends skip the cooldown entirely and do not reset it.
                    if (needMoney != null && ((bool)needMoney) == true)
                    {
                    }
                    else
                    {
                        if (((int)(cr.cdtime - used_cd)) > 0)
                        {
                            string str = Language.Get(string.Format("chat_channel_{0}", channelID));
                            string str2 = string.Format(Language.Get("您的发言过于频繁，请{0}秒后再试"), (int)(cr.cdtime - used_cd));
                            GameInterface.SendPlayerNotify(str2);
                            Instance.HandleSystemMessage(0, 4, str2, eChatChannel.eSystem);
                            return false;
                        }
                    }
                }
            }

            if (needMoney == null || ((bool)needMoney) == false)
                Instance.mChannelCD[channelID] = Time.time;
            return true;
        }

        /// <summary>
        /// Requires a player and non-empty text. Text starting with '@' skips _ChannelCheck, so no
        /// length, level or cooldown checks apply to it. A paid send goes out on eWorld whatever
        /// channel was asked for. Convert.ToByte throws for a channel ID above 255.
        /// </summary>
        [NoToLuaAttribute]
        private static bool _Req_SendPublicMsg(int channelID, string msg, bool isNeedMoney = false, int msgType = 0)
        {
            if (!GameState.PlayerAvatarControl.HasPlayer) 
            {
                return false;
            }
            if (string.IsNullOrEmpty(msg)) 
            {
                return false;
            }
            if ( msg[0] != '@' && !Instance._ChannelCheck(msg, channelID, isNeedMoney)) 
            {
                return false;
            }
            // A free send is stamped here as well, so '@' messages still start the channel's
            // cooldown.
            if (!isNeedMoney)
                Instance.mChannelCD[channelID] = Time.time;
            if (isNeedMoney) channelID = (byte)eChatChannel.eWorld;
            // Sends the channel, the paid flag as 0 or 1, the message type and the text, in that
            // order.
            Protocols.Protocol_9.Protocol_1_send(Convert.ToByte(channelID), Convert.ToByte(isNeedMoney), Convert.ToByte(msgType), msg);           
            return true;
        }
        #endregion 发送频道信息

        #region 发送消息
        /// <summary>
        /// The recipient in the packet is Instance.actorId/actorName, not the ChatActorInfo chosen
        /// here. SetPrivateChatActorIdAndName must therefore have set a non-zero ID first. On
        /// success the message is not stored yet; it waits in chat1/chat2 until Recv_9_7Msg sees a
        /// positive result.
        /// </summary>
        public static bool Req_SendPrivateMsg(string message, ChatActorInfo specTarget = null, int msgType = 0)
        {
            GameLogic.PlayerAvatar avatar = GameState.PlayerAvatarControl.PlayerAvatar;
            if (avatar == null) 
            {
                return false;
            }
            ChatActorInfo cai = Instance.CurrentPrivateChatTarget;
            if (specTarget != null) cai = specTarget;
            ChatActorInfo scp = Instance.playerChatActorInfo;
            // Both a target object and the stored recipient ID must be present; otherwise a toast
            // is shown and nothing is sent.
            if (cai == null || Instance.actorId == 0)
            {
                VELNOZOManager.Instance.ShowToast("请先选择聊天人", 3.0f);
                return false;
            }

            // The player's own actor info is built once, lazily. Level, icon and job below are
            // refreshed on every send because they can change during play.
            if (scp == null)
            {
                scp = new ChatActorInfo();
                scp.actorID = (uint)avatar.attribute.id;
                scp.actorName = avatar.attribute.name;
                scp.serverID = avatar.attribute.serverid;
                Instance.playerChatActorInfo = scp;
            }

            scp.actorlevel = (ushort)avatar.attribute.level;
            scp.icon = (byte)avatar.attribute.icon;
            scp.Job = (byte)avatar.attribute.job;

            bool ret = _Req_SendPrivateMsg(Instance.actorId, Instance.actorName, message, msgType);
            // Lua is told the outcome before the early return, so a failed send is also reported,
            // with ret false.
            Instance._OnPrivateSendEvent(ret, Instance.actorId, Instance.actorName, message);
            if (!ret) return false;

            ChatStruct cs = CreatePrivateChatStruct();
            cs.msg = message;
            cs.receiveTime = System.DateTime.Now;
            cs.actorInfo = scp;
            cs.channelID = (byte)(eChatChannel.ePrivate);

            // Only one send can be pending at a time. A second send before confirmation replaces
            // the first pending message.
            chat1 = cs;
            chat2 = cai;

            return ret;
        }
        public static ChatStruct chat1;
        public static ChatActorInfo chat2;

        /// <summary>
        /// A null value means the setting has not been read. Recv_PrivateMsg fills it lazily,
        /// SetShieldPrivateChat updates it, and LeaveGameState clears it.
        /// </summary>
        private static bool? _isShieldPrivateChat = null;
        /// <summary>
        /// Reads a per-player local setting keyed by the player's ID. A missing or empty value
        /// means not shielded. Other text goes through Convert.ToBoolean, which accepts only true
        /// or false in any letter case and throws otherwise.
        /// </summary>
        public bool GetShieldPrivateChat()
        {
            Helpers.UserLocalSetting LocalStore = new Helpers.UserLocalSetting(GameState.PlayerAvatarControl.PlayerAvatar.attribute.id.ToString());
            string result = LocalStore.Get("ShieldPrivateChat");

            if (string.IsNullOrEmpty(result))
            {
                return false;
            }
            return System.Convert.ToBoolean(result);
        }

        /// <summary>
        /// Stores "True" or "False" and saves at once. It also updates the cache so that later
        /// private packets see the change without another read.
        /// </summary>
        public void SetShieldPrivateChat(bool isShieldPrivateChat)
        {
            Helpers.UserLocalSetting LocalStore = new Helpers.UserLocalSetting(GameState.PlayerAvatarControl.PlayerAvatar.attribute.id.ToString());

            LocalStore.Set("ShieldPrivateChat", System.Convert.ToString(isShieldPrivateChat));            
            LocalStore.SaveChange();

            _isShieldPrivateChat = isShieldPrivateChat;
        }

        #endregion

        #region 发送私聊消息

        /// <summary>
        /// Takes a struct from the pool or makes a new one, then parses the packet into it. The
        /// message is dropped when the player's level is below the packet's limit. Otherwise it
        /// gets an ID, has its emote codes decoded, is routed to buffers and handlers, and is
        /// finally reported to Lua.
        /// </summary>
        [NoToLuaAttribute]
        protected static void Recv_PublicChatMsg(NetWorkUnit.NetPacket np)
        {
            if (Instance == null) return;
            if (GameState.PlayerAvatarControl.PlayerAvatar == null)
            {
                return;
            }
            ChatStruct cs = null;
            
            int levelLimit;
            if (Instance.mChatStructPool.Count > 0)
            {
                cs = Instance.mChatStructPool.Dequeue();
                cs.Reset(eChatMessageType.ePublic);
            }
            else
            {
                cs = new ChatStruct(eChatMessageType.ePublic);
            }
            byte flag;
            Protocol_1_recv(np, out levelLimit, cs,out flag);

            int playerLevel = GameState.PlayerAvatarControl.PlayerAvatar.attribute.level;
            if (playerLevel < levelLimit)
            {
                return;
            }
            // ChatMessageBase.guid is one counter shared by public, private and system messages,
            // so IDs are unique across all of them.
            cs.id = ++ChatMessageBase.guid;
            if (levelLimit != 0)
            {
                if (GameState.PlayerAvatarControl.PlayerAvatar.attribute.level < levelLimit)
                {
                    return;
                }
            }
            // Emotes are decoded only after the level filter, so dropped messages are never
            // scanned.
            cs.msg = DecodeEmot(cs.msg);
            Instance.HandelChatPublicMessage(cs);

            Instance._OnPublicReceEvent(true, cs.channelID, flag,
                                            cs.actorInfo.actorID,
                                            cs.actorInfo.actorName,
                                            cs.msg,
                                            cs.actorInfo.serverID
                                            );
        }

        [NoToLuaAttribute]
        protected static void Recv_SystemMsg(NetWorkUnit.NetPacket np)
        {
            if (Instance == null) return;
            String message;
            byte noticeType;
            byte levelLimit;
            // The packet is fully read before the player checks, so its fields are consumed even
            // when the notice is then dropped.
            Protocols.Protocol_9.Protocol_2_recv(np, out levelLimit, out noticeType, out message);

            if (!GameState.PlayerAvatarControl.HasPlayer){return;}

            if (GameState.PlayerAvatarControl.PlayerAvatar.attribute.level < levelLimit) { return; }

            // HandleSystemMessage checks the level again and also filters by notice type.
            Instance.HandleSystemMessage(levelLimit, noticeType, message);
        }
        /// <summary>
        /// Uses the same pooling as the public path but resets to the private type. Unlike the
        /// public path, it assigns the message ID here.
        /// </summary>
        public static ChatStruct CreatePrivateChatStruct()
        {
            ChatStruct cs = null;
            if (Instance.mChatStructPool.Count > 0)
            {
                cs = Instance.mChatStructPool.Dequeue();
                cs.Reset(eChatMessageType.ePrivate);
            }
            else
            {
                cs = new ChatStruct(eChatMessageType.ePrivate);
            }
            cs.id = ++ChatMessageBase.guid;
            return cs;
        }

        #endregion 发送私聊消息

        #region 接受消息

        /// <summary>
        /// The channel must be a key of mChatMessageBuffer; any other value throws
        /// KeyNotFoundException.
        /// </summary>
        [NoToLuaAttribute]
        public void AddChatMessageList(int channel, ChatMessageBase o)
        {
            mChatMessageBuffer[channel].Enqueue(o);
        }

        /// <summary>
        /// Enqueues the message into every buffer that accepts its channel and into All. It then
        /// offers it to each chat handler and finally updates the new-message markers.
        /// </summary>
        [NoToLuaAttribute]
        public void HandelChatPublicMessage(ChatStruct info)
        {
            var allhandlers = ChatMessageHandlers;

            var bufferLookup = mVisibleChannelLookup;
            List<VisiableChatChannel> visiableBuffers = null;
            if (bufferLookup.TryGetValue(info.channelID, out visiableBuffers))
            {
                for (int i = 0; i < visiableBuffers.Count; i++)
                {
                    var b = visiableBuffers[i];
                    b.Enqueue(info);
                }
            }

            mChatMessageBuffer[(int)eChatChannel.All].Enqueue(info);

            bool is_visible_channel = false;
            for (int i = 0; i < allhandlers.Count; i++)
            {
                var hanlder = allhandlers[i];
                VisiableChatChannel buffer = null;
                bool ret = mChatMessageBuffer.TryGetValue(hanlder.CurrentChannel, out buffer);
                // The handler's CurrentChannel must be a buffer key. Otherwise buffer stays null
                // and this line throws.
                if (buffer.AcceptChannels.Contains(info.channelID))
                {
                    hanlder.OnRecvChatMessage(info, hanlder.name);
                    is_visible_channel = true;
                }
            }
            // With the window open, the channel marker is set when no handler showed the message
            // or when the window is on another channel. Without a window, ChannelNewMessage is
            // flagged instead, except for the player's own messages.
            if (ChatWindow.Instance != null)
            {
                if (!is_visible_channel ||
                    (ChatWindow.Instance != null && ChatWindow.Instance.CurrentChannel != info.channelID))
                {
                    ChatWindow.Instance.SetChannelMarker(info.channelID, true);
                }
            }
            else if (info.actorInfo.actorID != GameState.PlayerAvatarControl.PlayerAvatar.attribute.id)
            {
                ChannelNewMessage[info.channelID] = true;
            }
        }

        /// <summary>
        /// Drops the notice if there is no player, the level is too low, or the type is unknown.
        /// With bit 16 set, the notice goes only to the Lua dialog event. Otherwise a pooled
        /// message is filled, stored in the chat buffers when bit 32 is set, and then passed to
        /// every system handler.
        /// </summary>
        [NoToLuaAttribute]
        public void HandleSystemMessage(byte levelLimit, byte noticeType, string message, eChatChannel channleID = eChatChannel.eSystem)
        {
            if (GameState.PlayerAvatarControl.PlayerAvatar == null ||
               GameState.PlayerAvatarControl.PlayerAvatar.attribute.level < levelLimit) return;            
            
            if (!NoticeTypeDic.ContainsKey(noticeType)) return;

            // Example: a Pos of 16 opens a dialog and stops here. A Pos of 32 reaches the chat
            // buffers. A Pos of 0 reaches only the system handlers.
            byte show_pos = NoticeTypeDic[noticeType].Pos;

            if ((show_pos & 16) != 0)
            {
                _OnShowDialogEvent(show_pos, message);
                return;
            }

            SystemMessage sm = null;

            if (mSystemMessagePool.Count == 0)
            {
                sm = new SystemMessage(noticeType, message);
            }
            else
            {
                // A reused message takes show_pos from NoticeTypeDic here, while a new message
                // gets it from its constructor.
                sm = mSystemMessagePool.Dequeue();
                sm.type = noticeType;
                sm.msg = message;
                sm.show_pos = NoticeTypeDic[sm.type].Pos;
            }

            sm.id = ++ChatMessageBase.guid;

            var bufferLookup = mVisibleChannelLookup;
            List<VisiableChatChannel> visiableBuffers = null;

            int show_pos2 = sm.show_pos;
            if (IsShowPosChat(show_pos2))
            {
                // The buffers are looked up by the requested channel, which defaults to eSystem. A
                // notice is stored in All only when that lookup succeeds.
                if (bufferLookup.TryGetValue((int)channleID, out visiableBuffers))
                {
                    for (int i = 0; i < visiableBuffers.Count; i++)
                    {
                        var b = visiableBuffers[i];
                        b.Enqueue(sm);
                    }
                    mChatMessageBuffer[(int)eChatChannel.All].Enqueue(sm);
                }
                else
                {
                    Debug.LogErrorFormat("[chat] chat message goes nowhere {0} {1}", 0, sm.msg);
                }
            }            

            // Every notice that gets this far reaches the system handlers, whether or not bit 32
            // stored it in a buffer.
            var allhandlers = SystemMessageHandlers;
            for (int j = 0; j < allhandlers.Count; j++)
            {
                var hanlder = allhandlers[j];
                hanlder.OnRecvSystemMessage(sm, hanlder.name);
            }
        }

        #endregion 接受消息

        /// <summary>
        /// The key must exist. Passing the All key returns the combined list.
        /// </summary>
        [NoToLuaAttribute]
        public RefList<ChatMessageBase> GetPublicChatMessageList(int key)
        {
            return mChatMessageBuffer[key].GetMessageList();
        }


        /// <summary>
        /// Static entry to InitialzeChannels. Like it, this must be called only once and only after
        /// the chat settings are available.
        /// </summary>
        public static void Initialize()
        {
            Instance.InitialzeChannels();
        }

        [NoToLuaAttribute]
        public static void OnActorClickEvent(ChatStruct data)
        {
            Instance._OnActorClickEvent(data);
        }

        [NoToLuaAttribute]
        public static void OnHRefClickEvent(string which, float x, float y, string name, string val)
        {
            Instance._OnHRefClickEvent(which, x, y, name, val);
        }

        /// <summary>
        /// Registration is skipped while Instance is null. The matching unregister methods do not
        /// check, so they require an Instance.
        /// </summary>
        [NoToLuaAttribute]
        public static void RegisterSystemMessageHandlers(ChatHandlerBase o)
        {
            if (null != Instance)
            {
                Instance.SystemMessageHandlers.Add(o);
            }
        }

        [NoToLuaAttribute]
        public static void RegisterChatMessageHandlers(ChatHandlerBase o)
        {
            if (null != Instance)
            {
                Instance.ChatMessageHandlers.Add(o);
            }
        }

        public static void SetOnlineFlag(uint actorID, bool flag)
        {
            Instance._SetOnlineFlag(actorID, flag);
        }

        public static void UpdateChatActorRelation(uint id, string relation)
        {
            Instance._UpdateChatActorRelation(id, relation);
        }

        public static void InitChatActorRelationt(uint[] ids, string[] relattions)
        {
            Instance._InitChatActorRelationt(ids, relattions);
        }

        [NoToLuaAttribute]
        public static void UnRegisterSystemMessageHandlers(ChatHandlerBase o)
        {
            Instance.SystemMessageHandlers.Remove(o);
        }

        [NoToLuaAttribute]
        public static void UnRegisterChatMessageHandlers(ChatHandlerBase o)
        {
            Instance.ChatMessageHandlers.Remove(o);
        }

        public static void BindLua(string tablename)
        {
            Instance._BindLua(tablename);
        }

        public static void UnBindLua()
        {
            Instance._UnBindLua();
        }

        [NoToLuaAttribute]
        private void _BindLua(string tablename)
        {
            // Fetches the named Lua table from the main state and then binds one function per
            // event name.
            LuaInterface.LuaState me = LuaClient.GetMainState();
            LuaInterface.LuaTable table = me.GetTable(tablename,true);
            mLuaMethodTable = new Lua.LuaMethodTable(table, (int)eChatLuaTableEvents.MAX);
            for (eChatLuaTableEvents i = eChatLuaTableEvents.OnHRefClick; i < eChatLuaTableEvents.MAX; ++i)
            {
                mLuaMethodTable.SetMethod((int)i, i.ToString());
            }
        }

        [NoToLuaAttribute]
        protected void _OnHRefClickEvent(string which, float x, float y, string name, string args)
        {
            if (mLuaMethodTable != null)
            {
                // Lua receives the coordinates first, then the link kind, the name and the
                // argument, which differs from this method's parameter order.
                mLuaMethodTable.Call<float, float, string, string, string>(
                    (int)(eChatLuaTableEvents.OnHRefClick), x, y, which, name, args);
            }
        }

        [NoToLuaAttribute]
        protected void _OnShowDialogEvent(byte name, string msg)
        {
            if (mLuaMethodTable != null)
            {
                mLuaMethodTable.Call<byte, string>(
                    (int)(eChatLuaTableEvents.OnShowDialog), name, msg);
            }
        }

        [NoToLuaAttribute]
        protected void _OnActorClickEvent(ChatStruct data)
        {
            if (mLuaMethodTable != null)
            {
                LuaInterface.LuaState me = LuaClient.GetMainState();
                LuaInterface.LuaFunction method = mLuaMethodTable.GetMethod((int)eChatLuaTableEvents.OnActorClick);
                LuaInterface.LuaTable table = mLuaMethodTable.GetLuaTable();
                ChatActorInfo info = data.actorInfo;
                FocusChatStruct = info;
                method.BeginPCall();
                table.Push();
                method.PushOne();
                method.Push(info.actorName);
                method.Push(info.actorID);
                method.Push((int)info.actorlevel);
                method.Push((int)info.icon);
                method.Push(info.serverID);                
                method.PCall();
                method.EndPCall();
            }
        }

        [NoToLuaAttribute]
        protected void _OnPublicSendEvent(bool ret, int channelID)
        {
            // There is no null check here, so Lua must already be bound.
            mLuaMethodTable.Call<bool, int>((int)(eChatLuaTableEvents.OnPublicSend), ret, channelID);
        }

        [NoToLuaAttribute]
        protected void _OnPrivateSendEvent(bool ret, uint actorID, string actorName, string message)
        {
            mLuaMethodTable.Call<bool, uint, string, string>(
                      (int)(eChatLuaTableEvents.OnPrivateSend), ret, actorID, actorName, message);
        }

        [NoToLuaAttribute]
        protected void _OnPublicReceEvent(bool ret, int channelID, byte flag, uint actorId, string actorName, string message, int serverid)
        {
            // Lua receives seven values in this order: result, channel, broadcast flag, sender ID,
            // name, text and server ID.
            mLuaMethodTable.Call<bool, int, byte, uint, string, string, int>(
                      (int)(eChatLuaTableEvents.OnPublicReceive), ret, channelID,flag, actorId, actorName, message, serverid);
        }

        [NoToLuaAttribute]
        protected void _OnPriveateReceEvent(bool ret, uint actorID, string actorName, string message, byte icon, int job, ushort level, int serverid)
        {
            // Lua receives eight values: result, sender ID, name, text, icon, job, level and
            // server ID.
            mLuaMethodTable.Call<bool, uint, string, string, byte, int, ushort,int>(
                      (int)(eChatLuaTableEvents.OnPirvateReceive), ret, actorID, actorName,message, icon, job, level,serverid);
        }

        [NoToLuaAttribute]
        public void _ShowXiaoXiTongZhi2(bool ret, uint actorID, string actorName, byte icon, int job, ushort level)
        {
            // The ret parameter is not forwarded; Lua receives only the five contact fields.
            mLuaMethodTable.Call<uint, string, byte, int, ushort>(
                            (int)(eChatLuaTableEvents.ShowXiaoXiTongZhi2), actorID, actorName, icon, job, level);
        }

        [NoToLuaAttribute]
        public void _HideXiapXiTongZhi2()
        {
            mLuaMethodTable.Call(
                        (int)(eChatLuaTableEvents.HideXiapXiTongZhi2));
        }

        [NoToLuaAttribute]
        public void _OpenChatWin()
        {
            mLuaMethodTable.Call(
                        (int)(eChatLuaTableEvents.OpenChatWin));
        }

        /// <summary>
        /// Disposes the table and clears the field, so later href, dialog and click events do
        /// nothing.
        /// </summary>
        [NoToLuaAttribute]
        private void _UnBindLua()
        {
            if (mLuaMethodTable != null)
            {
                mLuaMethodTable.Dispose();
                mLuaMethodTable = null;
            }
        }

        [NoToLuaAttribute]
        private void _UpdateChatActorRelation(uint id, string relation)
        {
            ChatActorRelationTag[id] = relation;
        }

        /// <summary>
        /// The arrays are parallel and the length of ids drives the loop. A repeated ID keeps the
        /// relation given last.
        /// </summary>
        [NoToLuaAttribute]
        private void _InitChatActorRelationt(uint[] ids, string[] relattions)
        {
            for (int i = 0; i < ids.Length; ++i)
            {
                ChatActorRelationTag[ids[i]] = relattions[i];
            }
        }

        /// <summary>
        /// Updates only the first recent entry with this ID, then redraws the window's contact list
        /// if a window exists.
        /// </summary>
        [NoToLuaAttribute]
        private void _SetOnlineFlag(uint actorID, bool flag)
        {
            for (int i = 0; i < RecentChatActorInfoList.Count; ++i)
            {
                if (RecentChatActorInfoList[i].actorID == actorID)
                {
                    RecentChatActorInfoList[i].online = flag;
                    if (ChatWindow.Instance)
                    {
                        GameLogic.GUI.ChatWindow.Instance.OnRecentChatActorRefresh();
                    }
                    break;
                }
            }
        }

        /// <summary>
        /// The parameter is an actor ID. An actor with no stored relation gets the translation of
        /// "relation_0".
        /// </summary>
        [NoToLuaAttribute]
        public string GetRelationTag(uint tag)
        {
            String ret = null;
            if (ChatActorRelationTag.TryGetValue(tag,out ret))
            {
                return Language.Get(ret);
            }

            return Language.Get("relation_0");
        }

        #region 私聊信息存取

        /// <summary>
        /// Built lazily by Req_SendPrivateMsg as the sender info for the player's own private
        /// messages, and reset by LeaveGameState.
        /// </summary>
        private ChatActorInfo playerChatActorInfo = null;

        /// <summary>
        /// Follows the same retain and release rule as CurrentPrivateChatTarget. It is set by actor
        /// clicks and read by LastClickActorStructID.
        /// </summary>
        [NoToLuaAttribute]
        public ChatActorInfo FocusChatStruct
        {
            get { return mFocusChatStruct; }
            set
            {
                if (mFocusChatStruct != value)
                {
                    if (mFocusChatStruct != null) mFocusChatStruct.Release();
                    mFocusChatStruct = value;
                    if (mFocusChatStruct != null) mFocusChatStruct.Retain();
                }
            }
        }
        [NoToLuaAttribute]
        private ChatActorInfo mFocusChatStruct = null;

        public uint LastClickActorStructID
        {
            // Returns 0 when no actor has been clicked.
            get { return FocusChatStruct != null ? FocusChatStruct.actorID : 0; }
        }

        [NoToLuaAttribute]
        public bool GetNewMessage(uint uid)
        {
            // Returns true for every ID.
            return true;
        }

        [NoToLuaAttribute]
        public void CleanOldestLianXiRen(uint aid)
        {
            if (Instance.mLianXiRenList.Count >= 50 && !Instance.mLianXiRenList.ContainsKey(aid))
            {
                DateTime mint = DateTime.Now;
                uint tempId = 0;
                foreach (var element in Instance.mLianXiRenList)
                {
                    if (element.Value.LastChatTime < mint)
                    {
                        tempId = element.Key;
                        mint = element.Value.LastChatTime;
                    }
                }
                Instance.mLianXiRenList.Remove(tempId);
            }
        }

        /// <summary>
        /// 写入聊天记录
        /// </summary>
        [NoToLuaAttribute]
        public void ClearMChatPrivateMessageLookup()
        {
            // Builds one record per contact, with fields joined by '-' and each record ending in
            // ';', and writes that contact's history file as it goes. It then writes the whole
            // contact list to the LianXiRen file and empties the in-memory histories. Only
            // histories of contacts in mLianXiRenList are written. Example record:
            // "2-1001-A%2Db-30-<escaped time>-false-5;" for a contact named "A-b".
            StringBuilder sb = new StringBuilder();
            foreach (var element in mLianXiRenList)
            {
                LianXiRenItem lxren = element.Value;
                // The name and time are escaped, so a '-' or ';' in them does not split the fields.
                sb.Append(string.Format("{0}-{1}-{2}-{3}-{4}-{5}-{6};", lxren.Job, lxren.ActorId
                                   , Uri.EscapeDataString(lxren.Name).Replace("-", "%2D"), lxren.Level, Uri.EscapeDataString(lxren.LastChatTime.ToString()).Replace("-", "%2D"), lxren.HasUnReadMsg.ToString().ToLower(),lxren.Icon));

                WriteLocalChat(element.Key);
            }

            // The contact file is stored under the current m_MainPlayerID.
            Helpers.WriteUserDataHelper writeHp = new WriteUserDataHelper(m_MainPlayerID.ToString(), string.Empty, "LianXiRen");
            writeHp.WriteAllBytes("LianXiRen", Encoding.UTF8.GetBytes(sb.ToString()));

            mChatPrivateMessageLookup.Clear();
        }

        [NoToLuaAttribute]
        public void HandelChatPrivateMessage(ChatStruct info, bool IsPlayer = false, ChatActorInfo target = null)
        {
            HandelChatPrivateMessageMain(info, IsPlayer, target);
        }

        /// <summary>
        /// Restores the state saved by ClearMChatPrivateMessageLookup. It first reads the contact
        /// records back, then loads each per-contact history folder. For every folder, the sender
        /// of its first message joins the recent list, and its messages go into the history through
        /// the per-contact cap. A malformed record makes one of the Convert calls throw.
        /// </summary>
        [NoToLuaAttribute]
        public void LoadLocalPricateChatMsg(int actorid)
        {
            m_MainPlayerID = actorid;
            mLianXiRenList.Clear();
            Helpers.WriteUserDataHelper lxrWrite = new WriteUserDataHelper(actorid.ToString(), string.Empty, "LianXiRen");
            string path = Path.Combine(lxrWrite.StorePath, "LianXiRen");
            if (File.Exists(path))
            {
                string jsonString = Encoding.UTF8.GetString(File.ReadAllBytes(path));
                string[] lianxirenList = jsonString.Split(';');
                for (int i = 0; i < lianxirenList.Length; ++i)
                {
                    if (string.IsNullOrEmpty(lianxirenList[i]))
                        continue;

                    // Splitting on '-' is reliable because the writer escaped '-' in the name and
                    // time. For example, "A%2Db" unescapes back to "A-b".
                    string[] lianxiren = lianxirenList[i].Split('-');

                    LianXiRenItem lxrItem = new LianXiRenItem();
                    lxrItem.ActorId = Convert.ToUInt32(lianxiren[1]);
                    lxrItem.Job = Convert.ToByte(lianxiren[0]);
                    lxrItem.Name = Uri.UnescapeDataString(lianxiren[2]);
                    lxrItem.Level = Convert.ToInt32(lianxiren[3]);
                    lxrItem.LastChatTime = Convert.ToDateTime(Uri.UnescapeDataString(lianxiren[4]));
                    // The writer stores this flag in lower case, and Convert.ToBoolean accepts
                    // "true" or "false" in any case.
                    lxrItem.HasUnReadMsg = Convert.ToBoolean(lianxiren[5]);
                    lxrItem.Icon = Convert.ToByte(lianxiren[6]);
                    mLianXiRenList[lxrItem.ActorId] = lxrItem;
                }
            }

            Helpers.WriteUserDataHelper writeHp = new WriteUserDataHelper(actorid.ToString(), string.Empty, "PrivateChat");
            DirectoryInfo dir = new DirectoryInfo(writeHp.StorePath);
            DirectoryInfo[] fileList = dir.GetDirectories();

            if (fileList.Length == 0)
                return;

            PrivateChatDeSerializer des = new PrivateChatDeSerializer();
            for (int i = 0; i < fileList.Length; ++i)
            {
                // Each history folder is named by the contact's actor ID and expects a file with
                // that same name inside it.
                string filename = Path.Combine(fileList[i].FullName, fileList[i].Name);
                byte[] bytes = File.ReadAllBytes(filename);
                List<ChatMessageBase> chatMessageList = des.GetObject(bytes);
                RefList<ChatMessageBase> msgList = null;
                if (!mChatPrivateMessageLookup.TryGetValue(Convert.ToUInt32(fileList[i].Name), out msgList))
                {
                    msgList = new RefList<ChatMessageBase>();
                    mChatPrivateMessageLookup.Add(Convert.ToUInt32(fileList[i].Name), msgList);
                }

                // Every stored file must contain at least one ChatStruct, because element 0 is
                // read without a check.
                Instance.RecentChatActorInfoList.Add((chatMessageList[0] as ChatStruct).actorInfo);
                for (int j = 0; j < chatMessageList.Count; ++j)
                {

                    AddPrivateChatBuffer(msgList, chatMessageList[j] as ChatStruct);
                }
            }

            des.Dispose();
        }

        /// <summary>
        /// Needs a non-zero m_MainPlayerID and an in-memory history for the target; otherwise
        /// nothing is written. The history is serialized starting from a 1024-byte buffer and
        /// stored under the player's folder, named by the target's ID.
        /// </summary>
        [NoToLuaAttribute]
        public void WriteLocalChat(uint targetactorId)
        {
            if (m_MainPlayerID == 0)
                return;

            int mainactorID = m_MainPlayerID;
            RefList<ChatMessageBase> msglist = null;
            if (mChatPrivateMessageLookup.TryGetValue(targetactorId, out msglist))
            {
                Helpers.WriteUserDataHelper writeHp = new WriteUserDataHelper(mainactorID.ToString(), targetactorId.ToString(), "PrivateChat");
                PrivateChatSerializer sit = new PrivateChatSerializer(1024);
                byte[] bytes = sit.GetBytes(mChatPrivateMessageLookup[targetactorId]);
                sit.Dispose();
                writeHp.WriteAllBytes(targetactorId.ToString(), bytes);
            }
        }

        /// <summary>
        /// 处理私聊消息
        /// </summary>
        /// <param name="IsPlayer">如果为True的话，表示自己发的消息，只加消息到层级APP</param>
        [NoToLuaAttribute]
        private void HandelChatPrivateMessageMain(ChatStruct info, bool IsPlayer = false, ChatActorInfo target = null)
        {
            // For an incoming message, the target parameter is ignored and recalculated from the
            // sender. For the player's own message, the caller must pass target, because it keys
            // the history.
            var bufferLookup = mVisibleChannelLookup;
            var allhandlers = ChatMessageHandlers;
            bool isExsitRecentChatList = false;

            //插入或替换最近聊天ID
            if (!IsPlayer)
            {
                // An existing entry for the sender is replaced by the incoming actor info. The
                // running message count is carried over, so the count survives the replacement.
                for (int i = 0; i < RecentChatActorInfoList.Count; i++)
                {
                    target = RecentChatActorInfoList[i];
                    if (target.actorID == info.actorInfo.actorID)
                    {
                        // Replacing in place keeps the entry's position, so eviction order follows
                        // first insertion, not the latest message.
                        RecentChatActorInfoList[i] = info.actorInfo;
                        info.actorInfo.totalPrivateChat_Count = target.totalPrivateChat_Count;
                        target = info.actorInfo;
                        isExsitRecentChatList = true;
                        break;
                    }
                }
                if (!isExsitRecentChatList)
                {
                    target = info.actorInfo;
                    // The size check runs before Add and uses >. With a limit of 12, a list of 12
                    // grows to 13; at 13 the oldest entry is evicted and the list returns to 13.
                    CheckRecentPrivateChatListSize();
                    RecentChatActorInfoList.Add(target);
                }
                // GetPrivateChatMessageList compares this unscaled timestamp to pick the most
                // recent contact when none is selected.
                target.newPrivateChat_timeStamp = UnityEngine.Time.unscaledTime;
                ++target.totalPrivateChat_Count;
            }
            //插入数据
            RefList<ChatMessageBase> msglist = null;
            if (!mChatPrivateMessageLookup.TryGetValue(target.actorID, out msglist))
            {
                msglist = new RefList<ChatMessageBase>();
                mChatPrivateMessageLookup.Add(target.actorID, msglist);
            }

            // Applies the per-contact cap, so the oldest message is dropped once MaxPrivateChatBuf
            // is reached.
            AddPrivateChatBuffer(msglist, info);

            //给APP推送聊天消息
            bool isShowChatMessage = false;
            for (int i = 0; i < allhandlers.Count; i++)
            {
                var hanlder = allhandlers[i];
                VisiableChatChannel buffer = null;
                bool ret = mChatMessageBuffer.TryGetValue(hanlder.CurrentChannel, out buffer);
                if (buffer.AcceptChannels.Contains(info.channelID))
                {
                    hanlder.OnRecvChatMessage(info, hanlder.name);
                    isShowChatMessage = true;
                }
            }

            // With the window open, the recent list is redrawn. The message's channel gets a
            // marker if no handler showed the message, and the private tab gets a marker whenever
            // the window is on another channel.
            if (ChatWindow.Instance != null)
            {
                GameLogic.GUI.ChatWindow.Instance.OnRecentChatActorRefresh();
                if (!isShowChatMessage)
                {
                    ChatWindow.Instance.SetChannelMarker(info.channelID, true);
                }

                if (ChatWindow.Instance != null && info.channelID != ChatWindow.Instance.CurrentChannel)
                {
                    ChatWindow.Instance.SetChannelMarker((int)eChatChannel.ePrivate, true);
                }
            }
            else
            {
                // Without a window, only the flag is recorded, for a later window to read.
                ChannelNewMessage[info.channelID] = true;
            }
        }

        [NoToLuaAttribute]
        public ChatActorInfo AllocChatActorInfo(uint actorID)
        {
            ChatActorInfo ret = null;
            ret = ChatActorInfo.Create();
            ret.actorID = actorID;
            return ret;
        }

        /// <summary>
        /// When the list is full, the oldest message is removed before the new one is appended.
        /// With a cap of 50, a list of 50 stays at 50.
        /// </summary>
        private void AddPrivateChatBuffer(RefList<ChatMessageBase> msglist, ChatMessageBase o)
        {
            if (msglist.Count >= MaxPrivateChatBuf)
            {
                ChatMessageBase cso = msglist[0];
                msglist.RemoveAt(0);
            }
            msglist.Add(o);
        }

        #endregion 私聊信息存取

        /// <summary>
        /// Needs an open ChatWindow and returns false without one. If the target is already
        /// current, it only reselects it. Otherwise it selects a matching recent entry, or creates
        /// a new entry and appends it without the size check.
        /// </summary>
        private bool _SetCurrentChatByActorID(uint actorID)
        {
            if (ChatWindow.Instance == null) return false;
            var win = ChatWindow.Instance;
            if (CurrentPrivateChatTarget != null && CurrentPrivateChatTarget.actorID == actorID)
            {
                win.OnRecentChatActorSelected();
                return true;
            }
            //查找历史记录
            for (int i = 0; i < RecentChatActorInfoList.Count; ++i)
            {
                if (RecentChatActorInfoList[i].actorID == actorID)
                {
                    CurrentPrivateChatTarget = RecentChatActorInfoList[i];
                    if (ChatWindow.Instance != null)
                    {
                        ChatWindow.Instance.OnRecentChatActorSelected();
                    }
                    return true;
                }
            }
            //创建新的临时对象
            var protoactor = new ChatActorInfo();
            // The new entry takes the stored actorName/actorId, not the actorID argument.
            // SetPrivateChatActorIdAndName should therefore name the same actor first.
            protoactor.actorName = Instance.actorName;
            protoactor.actorID = Instance.actorId;
            CurrentPrivateChatTarget = protoactor;
            RecentChatActorInfoList.Add(CurrentPrivateChatTarget);
            if (ChatWindow.Instance != null)
            {
                win.OnRecentChatActorAdd();
            }
            return true;
        }

        private void _SetCurrentChatExternal(uint actorID, ushort actorlevel, byte icon, byte[] vipinfo, string actorName, int serverID, bool online)
        {
            // Builds a full contact from the caller's fields. A null vipinfo makes the List
            // constructor throw ArgumentNullException.
            var ci = AllocChatActorInfo(actorID);
            ci.actorID = actorID;
            ci.actorlevel = actorlevel;
            ci.icon = icon;
            ci.actorName = actorName;
            ci.serverID = serverID;
            // The contact built here becomes the target and joins the recent list when it is not
            // there yet; a listed contact is selected by actorID.
            ci.vipinfo = new List<byte>(vipinfo);
            ci.online = online;
            bool exists = false;
            for (int i = 0; i < RecentChatActorInfoList.Count; ++i)
            {
                if (RecentChatActorInfoList[i].actorID == actorID) exists = true;
            }
            // Without a window, control falls through to _SetCurrentChatByActorID, which returns
            // false at once, so nothing is selected.
            if (!exists && ChatWindow.Instance != null)
            {
                CurrentPrivateChatTarget = ci;
                RecentChatActorInfoList.Add(ci);
                ChatWindow.Instance.OnRecentChatActorAdd();
                return;
            }
            _SetCurrentChatByActorID(actorID);
        }

        /// <summary>
        /// Evicts at most one entry per call, always the oldest. Its history is first written to
        /// disk and then dropped from memory.
        /// </summary>
        private void CheckRecentPrivateChatListSize()
        {
            if (RecentChatActorInfoList.Count > MaxRecentPrivateChatActor)
            {
                ChatActorInfo cai = RecentChatActorInfoList[0];
                RefList<ChatMessageBase> msglist = null;
                if (mChatPrivateMessageLookup.TryGetValue(cai.actorID, out msglist))
                {
                    WriteLocalChat(cai.actorID);
                    msglist.Clear();
                    mChatPrivateMessageLookup.Remove(cai.actorID);
                }
                RecentChatActorInfoList.RemoveAt(0);
            }
        }

        /// <summary>
        /// If no target is selected, selects the recent entry with the largest timestamp above 0.
        /// For example, with stamps [3.2, 7.5, 0] the second entry wins. Entries that never
        /// received a message keep a stamp of 0 and are never chosen. Returns null when there is no
        /// target or the target has no history.
        /// </summary>
        [NoToLuaAttribute]
        internal RefList<ChatMessageBase> GetPrivateChatMessageList()
        {
            if(CurrentPrivateChatTarget==null)
            {
                if (RecentChatActorInfoList.Count == 0)
                {
                    return null;
                }
                float stamp = 0.0f;
                for (int i = 0; i < RecentChatActorInfoList.Count; ++i)
                {
                    var info = RecentChatActorInfoList[i];
                    if(stamp<info.newPrivateChat_timeStamp)
                    {
                        stamp = info.newPrivateChat_timeStamp;
                        CurrentPrivateChatTarget = info;
                    }
                }
            }
            RefList<ChatMessageBase> msglist = null;
            if (CurrentPrivateChatTarget != null && mChatPrivateMessageLookup.TryGetValue(CurrentPrivateChatTarget.actorID, out msglist))
            {
                return msglist;
            }
            return null;
        }

        /// <summary>
        /// Reads the public chat packet in this order: ushort level limit, byte channel, byte flag,
        /// sender block, then text. This order must match the sender's. A flag of 1 marks the
        /// message as broadcast.
        /// </summary>
        [NoToLuaAttribute]
        public static void Protocol_1_recv(NetWorkUnit.NetPacket np, out int levelLimit, ChatStruct data, out byte flag)
        {
            levelLimit = np.ReadUShort();
            byte channelID = np.ReadByte();
            flag = np.ReadByte();
            ChatPlayerInfoStruct sender = ChatPlayerInfoStruct.CreateChatPlayInfoStruct(np);
            String message = np.ReadString();
            ChatActorInfo info = Instance.AllocChatActorInfo((uint)sender.ActorID);
            info.actorlevel = sender.ActorLevel;
            info.icon = sender.Icon;
            info.actorName = sender.ActorName;
            info.serverID = sender.ServerID;
            info.Job = sender.Job;
            info.icon = sender.Icon;
            info.actorlevel = sender.ActorLevel;
            info.IsGuangBo = flag == 1;
            data.msg = message;
            data.actorInfo = info;
            data.channelID = channelID;
        }

        /// <summary>
        /// Reads the private packet in this order: ID, server, name, level, job, icon, an int time
        /// and three bytes, then text. The time and the three bytes are read only to reach the
        /// text. The channel is not set here; the caller sets it.
        /// </summary>
        [NoToLuaAttribute]
        public static void Protocol_3_recv(NetWorkUnit.NetPacket np, ChatStruct data)
        {
            uint actorID = np.ReadUInt();
            int serverID = np.ReadInt();
            String actorName = np.ReadString();
            ushort level = np.ReadUShort();
            byte Job = np.ReadByte();
            byte icon = np.ReadByte();
            int offlineRecviceTime = np.ReadInt();
            byte num1 = np.ReadByte();
            byte r = np.ReadByte();
            byte g = np.ReadByte();
            string message = np.ReadString();
            ChatActorInfo cai = Instance.AllocChatActorInfo(actorID);
            cai.actorlevel = level;
            cai.actorName = actorName;
            cai.icon = icon;
            data.msg = message;
            cai.Job = Job;
            cai.serverID = serverID;

            data.actorInfo = cai;
        }

        #region 发送消息

        /// <summary>
        /// Applies the same length, level and cooldown checks as public sends, on the private
        /// channel, before sending recipient ID, name, type and text.
        /// </summary>
        private static bool _Req_SendPrivateMsg(uint actorID, string actorName, string message, int msgType = 0)
        {
            if (GameState.PlayerAvatarControl.PlayerAvatar == null) 
            {
                return false;
            }
            if (string.IsNullOrEmpty(message))
            {
                return false;
            }
            const int channelID = (int)(eChatChannel.ePrivate);

            if (!Instance._ChannelCheck(message, channelID)) return false;
            Instance.mChannelCD[channelID] = Time.time;
            Protocols.Protocol_9.Protocol_2_send(actorID, actorName, Convert.ToByte(msgType), message);            
            return true;
        }
        #endregion 发送消息

        #region 接受消息

        /// <summary>
        /// The shield setting is checked before the packet is parsed, so a shielded packet is left
        /// unread. Otherwise the message is parsed, stamped with the local time, decoded, filed
        /// under channel 4, and recorded in contacts and history. Lua is notified last.
        /// </summary>
        [NoToLuaAttribute]
        protected static void Recv_PrivateMsg(NetWorkUnit.NetPacket np)
        {
            if (Instance == null) return;
            if (_isShieldPrivateChat == null)
                _isShieldPrivateChat = Instance.GetShieldPrivateChat();

            if ((bool)_isShieldPrivateChat)       //_isShieldPrivateChat会在设置窗口改变 不需要每次都取
                return;

            if (GameState.PlayerAvatarControl.PlayerAvatar == null)
            {
                return;
            }
            var cs = CreatePrivateChatStruct();
            Protocol_3_recv(np, cs);
            cs.receiveTime = DateTime.Now;
            cs.msg = DecodeEmot(cs.msg);
            // Channel 4 is the same ID whose settings InitialzeChannels uses as the private
            // history cap.
            cs.channelID = 4;

            AddNewReceiver(cs);

            Instance.HandelChatPrivateMessage(cs);
            Instance._OnPriveateReceEvent(true, cs.actorInfo.actorID,
                                                    cs.actorInfo.actorName,
                                                    cs.msg,
                                                    cs.actorInfo.icon,
                                                    cs.actorInfo.Job,
                                                    cs.actorInfo.actorlevel,
                                                    cs.actorInfo.serverID);
        }

        /// <summary>
        /// Builds a fresh contact item from the sender on every message. It evicts the oldest
        /// contact when the list is full, then inserts or replaces the entry. With the window open,
        /// a red point is shown, and a notification appears unless the sender is the open chat
        /// partner and the window is visible. Without a window, the contact is marked unread and
        /// notified.
        /// </summary>
        public static void AddNewReceiver(ChatStruct info)
        {
            uint actorID = info.actorInfo.actorID;

            LianXiRenItem lxr = new LianXiRenItem();
            lxr.ActorId = actorID;
            lxr.Job = Convert.ToByte(info.actorInfo.Job);
            lxr.LastChatTime = DateTime.Now;
            lxr.Level = info.actorInfo.actorlevel;
            lxr.Name = info.actorInfo.actorName;
            lxr.Icon = info.actorInfo.icon;

            Instance.CleanOldestLianXiRen(actorID);

            if (Instance.mLianXiRenList.ContainsKey(actorID) == false)
            {
                Instance.mLianXiRenList.Add(actorID, lxr);
                
            }
            else
            {
                Instance.mLianXiRenList[lxr.ActorId] = lxr;
            }
            if (ChatWindow.Instance != null)
            {
                ChatWindow.Instance.LianXiRenAddRedPoint(actorID);
                if (actorID != Instance.actorId || chatwinIsHide == true)
                {
                    Instance._ShowXiaoXiTongZhi2(true, lxr.ActorId, lxr.Name, lxr.Icon, lxr.Job, (ushort)lxr.Level);
                }
            }
            else
            {
                Instance.mLianXiRenList[actorID].HasUnReadMsg = true;
                Instance._ShowXiaoXiTongZhi2(true, lxr.ActorId, lxr.Name, lxr.Icon, lxr.Job, (ushort)lxr.Level);
            }
        }

        /// <summary>
        /// Reads a reason byte and then a result int. A positive result stores the pending own
        /// message under the pending target and clears both. Otherwise the pending pair stays in
        /// place until the next send replaces it.
        /// </summary>
        protected static void Recv_9_7Msg(NetPacket np)
        {
            byte reason = np.ReadByte();
            int result = np.ReadInt();

            if (result > 0)
            {
                if (chat1 != null && chat2 != null)
                {
                    Instance.HandelChatPrivateMessage(chat1, true, chat2);
                    chat2 = null;
                    chat1 = null;
                }
            }
        }

        #endregion 接受消息

        public static int MaxCacheActorInfo = 32;

        /// <summary>
        /// Recent-contact limit checked by CheckRecentPrivateChatListSize with &gt;, so the list
        /// can hold one more than this value.
        /// </summary>
        public static int MaxRecentPrivateChatActor = 12;

        public static void SetCurrentChatExternal(uint actorID, ushort actorlevel, byte icon, byte[] vipinfo, string actorName, int serverID, bool online)
        {
            Instance._SetCurrentChatExternal(actorID, actorlevel, icon, vipinfo, actorName, serverID, online);
        }

        public static bool SetCurrentChatByActorID(uint actorID)
        {
            return Instance._SetCurrentChatByActorID(actorID);
        }

        /// <summary>
        /// Sets the recipient that Req_SendPrivateMsg writes into the packet.
        /// </summary>
        public static void SetPrivateChatActorIdAndName(uint actorId, string actorName)
        {
            Instance.actorId = actorId;
            Instance.actorName = actorName;
        }

        public static bool Req_SendPublicMsg(int channelID, string msg, bool isNeedMoney = false, int msgType = 0)
        {
            bool ret = _Req_SendPublicMsg(channelID, msg, isNeedMoney, msgType);
            // Lua is told the result whether the send succeeded or failed.
            Instance._OnPublicSendEvent(ret, channelID);
            return ret;
        }

        /// <summary>
        /// If a voice is playing, this call stops it and returns, so calling again acts as a
        /// toggle. Otherwise it plays the clip from the player's voice folder, or downloads it when
        /// it is missing. A missing clip must be named "&lt;id&gt;_&lt;unix
        /// seconds&gt;.&lt;ext&gt;"; a name whose seconds value is already in the past, such as
        /// "abc_12345.wav", is reported as expired.
        /// </summary>
        public void PlayVoice(string fileId, int actorId)
        {
            AudioSource source = SoundManager.Instance.GetVoiceSound();

            if (source.isPlaying)
            {
                source.Stop();
                return;
            }
            WriteUserDataHelper wh = new WriteUserDataHelper(actorId.ToString(), string.Empty, VoiceManager._dirType);
            string tempPath = wh.StorePath;
            string localFilePath = Path.Combine(tempPath, fileId);
            // A fileId containing path segments such as "../" resolves outside the voice folder,
            // and the call returns here.
            if (!IsPathInsideFolder(tempPath, localFilePath))
            {
                return;
            }

            if (File.Exists(localFilePath))
            {
                AudioClip clip = WavUtility.ToAudioClip(localFilePath);
                source.PlayOneShot(clip);
            }
            else
            {
                string url = XunFeiCompoment.voiceDownloadUrl + "/" + fileId;
                string[] tempTimes = fileId.Split('_');
                // A fileId without '_' throws IndexOutOfRangeException, and a non-numeric seconds
                // part throws FormatException.
                long effectiveDate = Convert.ToInt64(tempTimes[1].Split('.')[0]);
                long nowTime = DateTimeUtilities.DateTimeToUnixMs(System.DateTime.Now) / 1000;
                if (nowTime > effectiveDate)
                {
                    VELNOZOManager.Instance.ShowToast("该语音已经过期", 3.0f);
                    return;
                }
                Coroutine cor = StartCoroutine(PlayVoiceCo(url, localFilePath));
            }
        }

        /// <summary>
        /// Both paths are made absolute and the root gets one trailing separator, so "/voice2/x"
        /// does not count as inside "/voice". The comparison is ordinal. An empty base resolves to
        /// the current directory.
        /// </summary>
        private static bool IsPathInsideFolder(string baseDir, string path)
        {
            string root = Path.GetFullPath(string.IsNullOrEmpty(baseDir) ? "." : baseDir)
                .TrimEnd(Path.DirectorySeparatorChar, Path.AltDirectorySeparatorChar) + Path.DirectorySeparatorChar;
            string full = Path.GetFullPath(path);
            return full.StartsWith(root, StringComparison.Ordinal);
        }

        /// <summary>
        /// Stops silently on a download error or an empty body. Otherwise it saves the clip to
        /// filePath before playing it, so a later PlayVoice finds the clip locally.
        /// </summary>
        private IEnumerator PlayVoiceCo(string downUrl, string filePath)
        {
            WWW w = new WWW(downUrl);

            yield return w;
            if (!string.IsNullOrEmpty(w.error) || w.bytes == null || w.bytes.Length == 0) yield break;
            byte[] buff = w.bytes;
            System.IO.File.WriteAllBytes(filePath, buff);

            AudioClip cp = WavUtility.ToAudioClip(filePath);
            SoundManager.Instance.GetVoiceSound().PlayOneShot(cp);

            yield return null;
        }


        /// <summary>
        /// Returns false, with a toast, when no recording device is found or starting throws.
        /// </summary>
        public bool StartRecord()
        {
            try
            {
                VoiceManager.ErrorType vitType;
                Instance.VoiceManager.StartRecord(out vitType);
                if (vitType == VoiceManager.ErrorType.没有找到录音设备)
                {
                    VELNOZOManager.Instance.ShowToast("没有找到录音设备", 3.0f);
                    return false;
                }
                return true;
            }
            catch (System.Exception ex)
            {
                VELNOZOManager.Instance.ShowToast(ex.ToString(), 3.0f);
            }
            return false;
        }

        /// <summary>
        /// A recording shorter than 1 unit of StopRecord's length is discarded. Otherwise the
        /// recorded bytes go to the speech component with the channel and length.
        /// </summary>
        public void EndRecord(int channel)
        {
            try
            {
                int timeLenth = Instance.VoiceManager.StopRecord();
                if (timeLenth < 1)
                {
                    VELNOZOManager.Instance.ShowToast("录音太短了", 3.0f);
                    return;
                }
                byte[] buff = Instance.VoiceManager.GetData();
                XunFeiCompoment.Instance.UnderStand(buff, channel, true, null, timeLenth);
            }
            catch (System.Exception)
            {
                VELNOZOManager.Instance.ShowToast("录音失败", 3.0f);
            }
        }


        /// <summary>
        /// The arrays are parallel and the length of channels drives the loop. A setting of 1
        /// enables auto-play. Each listed channel gets an empty queue, replacing any queued clips,
        /// and any playing voice is stopped.
        /// </summary>
        public static void InitAutoPlaySetting(int[] channels, int[] settings, int isOnlyPlayInWifi)
        {
            AutoPlaySetting.Clear();
            VoiceAutoPlayPool.Clear();
            for (int i = 0; i < channels.Length; ++i)
            {
                AutoPlaySetting[channels[i]] = settings[i] == 1 ? true : false;
                VoiceAutoPlayPool[channels[i]] = new List<string>();
            }

            IsOnlyPalyInWifi = (isOnlyPlayInWifi == 1) ? true : false;

            SoundManager.Instance.GetVoiceSound().Stop();
        }

        public static void ChangeOnlyWifi(int onlyWifi)
        {
            IsOnlyPalyInWifi = (onlyWifi == 1) ? true : false;
        }

        /// <summary>
        /// Stores the new setting and tests it in one expression. Turning auto-play off empties
        /// that channel's queue, which must already exist in VoiceAutoPlayPool.
        /// </summary>
        public static void ChangeAutoPlaySetting(int channel, int setting)
        {

            if (!(AutoPlaySetting[channel] = (setting == 1 ? true : false)))
            {
                VoiceAutoPlayPool[channel].Clear();
            }
        }

        /// <summary>
        /// The arrays are parallel; a show value of 1 means the channel is shown in the bottom
        /// panel.
        /// </summary>
        public static void InitButtomChanelSetDic(int[] channelids, int[] shows)
        {
            ButtomChanelSetDic.Clear();
            for (int i = 0; i < channelids.Length; ++i)
            {
                ButtomChanelSetDic[channelids[i]] = new ButtomChatPannelSetting() { ChannelIndex = channelids[i], IsShow = shows[i] == 1 };
            }
        }

        /// <summary>
        /// Shows the notification for the first contact, in dictionary order, that has unread
        /// messages. When the window is hidden, the first contact of any kind is used. Otherwise,
        /// or with no contacts, the notification is hidden.
        /// </summary>
        public void RefreshTongZhi()
        {
            foreach (var element in Instance.mLianXiRenList)
            {
                if (element.Value.HasUnReadMsg || chatwinIsHide == true)
                {
                    Instance._ShowXiaoXiTongZhi2(true, element.Value.ActorId, element.Value.Name, element.Value.Icon, element.Value.Job, (ushort)element.Value.Level);
                    return;
                }
            }
            Instance._HideXiapXiTongZhi2();
        }

        /// <summary>
        /// Fills the shared static object in place, so anyone holding CurrentPonticello sees the
        /// new values.
        /// </summary>
        public static void SetPonticello(int index, float tmpo, float ptich)
        {
            CurrentPonticello.Index = index;
            CurrentPonticello.Pitch = ptich;
            CurrentPonticello.Tmpo = tmpo;
        }

        void Update()
        {

        }

        /// <summary>
        /// Runs for the component's lifetime. Once a second, if the voice source is idle, it plays
        /// at most one queued clip.
        /// </summary>
        private IEnumerator StartPlay()
        {
            while (true)
            {
                if (!SoundManager.Instance.GetVoiceSound().isPlaying)
                {
                    AutoPlayOne();
                }
                yield return Yielders.GetWaitForSeconds(1);
            }
        }

        /// <summary>
        /// Takes one clip per call, checking queues in this order: private, guild, group, map, then
        /// world. Once any queue exists, all five channels must have one, or the lookup throws.
        /// Music channel 0 drops to 0.2 volume while clips play and returns to 1.0 on the first
        /// call that finds every queue empty.
        /// </summary>
        private bool AutoPlayOne()
        {
            string fileId = string.Empty;
            if (VoiceAutoPlayPool.Count == 0)
            {
                return false;
            }

            if (VoiceAutoPlayPool[(int)eChatChannel.ePrivate].Count > 0)
            {
                fileId = VoiceAutoPlayPool[(int)eChatChannel.ePrivate][0];
                VoiceAutoPlayPool[(int)eChatChannel.ePrivate].RemoveAt(0);
            }
            else if (VoiceAutoPlayPool[(int)eChatChannel.eGuild].Count > 0)
            {
                fileId = VoiceAutoPlayPool[(int)eChatChannel.eGuild][0];
                VoiceAutoPlayPool[(int)eChatChannel.eGuild].RemoveAt(0);
            }
            else if (VoiceAutoPlayPool[(int)eChatChannel.eGroup].Count > 0)
            {
                fileId = VoiceAutoPlayPool[(int)eChatChannel.eGroup][0];
                VoiceAutoPlayPool[(int)eChatChannel.eGroup].RemoveAt(0);
            }
            else if (VoiceAutoPlayPool[(int)eChatChannel.eMap].Count > 0)
            {
                fileId = VoiceAutoPlayPool[(int)eChatChannel.eMap][0];
                VoiceAutoPlayPool[(int)eChatChannel.eMap].RemoveAt(0);
            }
            else if (VoiceAutoPlayPool[(int)eChatChannel.eWorld].Count > 0)
            {
                fileId = VoiceAutoPlayPool[(int)eChatChannel.eWorld][0];
                VoiceAutoPlayPool[(int)eChatChannel.eWorld].RemoveAt(0);
            }

            if (!string.IsNullOrEmpty(fileId))
            {
                SoundManager.Instance.SetVolume(0, 0.2f);
                _needResumeMusicVolumn = true;
                // The clip is looked up in the player's own voice folder.
                int actorId = GameState.PlayerAvatarControl.PlayerAvatar.attribute.id;
                PlayVoice(fileId, actorId);
                return true;
            }
            else if (_needResumeMusicVolumn)
            {
                _needResumeMusicVolumn = false;
                SoundManager.Instance.SetVolume(0, 1.0f);
            }
            return false;
        }

        /// <summary>
        /// Replaces each '#' followed by 1 to 3 digits with the configured rich-text format of that
        /// sprite animation. Digit codes without a config stay as '#' plus the digits. After
        /// ChatSettings.MaxEmot replacements, further '#' stay as text. Example: "hi#12x" becomes
        /// "hi", then the formatted "12", then "x". It shares static builders with MakeChatString,
        /// so the two must not run at the same time.
        /// </summary>
        public static string DecodeEmot(string outputText)
        {
            int MaxEmotLength = 4;
            s_TextBuilder.Length = 0;
            s_ShortCutBuilder.Length = 0;

            int startIndex = 0;
            int addedCount = 0;
            for (int i = 0; i < outputText.Length; ++i)
            {
                char c = outputText[i];
                if (c != '#')
                {
                    continue;
                }

                if (addedCount >= ChatSettings.MaxEmot)
                {
                    continue;
                }

                // A '#' at the very end of the text is kept as it is.
                if (i + 1 >= outputText.Length)
                {
                    continue;
                }

                char nc = outputText[i + 1];
                if (Char.IsDigit(nc))
                {
                    s_ShortCutBuilder.Append(nc);
                }
                else
                {
                    continue;
                }

                // MaxEmotLength counts the '#', so at most three digits are read. "#1234" decodes
                // the code "123" and leaves "4" as text.
                int j = 2;
                for (; j < MaxEmotLength; ++j)
                {
                    if (i + j >= outputText.Length)
                    {
                        break;
                    }
                    nc = outputText[i + j];
                    if (Char.IsDigit(nc))
                    {
                        s_ShortCutBuilder.Append(nc);
                    }
                    else
                    {
                        break;
                    }
                }

                // Copies the text before '#'. Then i is moved so that the loop's ++i resumes just
                // after the consumed digits.
                s_TextBuilder.Append(outputText.Substring(startIndex, i - startIndex));
                startIndex = i + j;
                i = startIndex - 1;

                var spath = s_ShortCutBuilder.ToString();

                var anmconfig = UnityCommon.Singleton<SpriteConfig>.Instance().LookupSpriteAnimation(spath);
                if (anmconfig != null)
                {
                    s_TextBuilder.Append(string.Format(anmconfig.richtext_fmt, spath));
                    ++addedCount;
                }
                else
                {
                    s_TextBuilder.Append('#');
                    s_TextBuilder.Append(spath);
                }
                s_ShortCutBuilder.Length = 0;
            }
            s_TextBuilder.Append(outputText.Substring(startIndex, outputText.Length - startIndex));

            return s_TextBuilder.ToString();
        }

        /// <summary>
        /// Replaces every ASCII angle bracket with its full-width form, so "a&lt;b&gt;" becomes
        /// "a＜b＞". It uses the same static builders as DecodeEmot.
        /// </summary>
        public static string MakeChatString(string outputText)
        {
            s_TextBuilder.Length = 0;
            s_ShortCutBuilder.Length = 0;
            int startIndex = 0;
            for (int i = 0; i < outputText.Length; ++i)
            {
                switch (outputText[i])
                {
                    case '>':
                        s_TextBuilder.Append(outputText.Substring(startIndex, i - startIndex));
                        s_TextBuilder.Append('＞');
                        startIndex = i + 1;
                        break;
                    case '<':
                        s_TextBuilder.Append(outputText.Substring(startIndex, i - startIndex));
                        s_TextBuilder.Append('＜');
                        startIndex = i + 1;
                        break;
                }
            }
            s_TextBuilder.Append(outputText.Substring(startIndex, outputText.Length - startIndex));
            return s_TextBuilder.ToString();
        }

        /// <summary>
        /// Both builders are cleared at the start of each decode and are reused across calls to
        /// avoid new allocations.
        /// </summary>
        protected static StringBuilder s_ShortCutBuilder = new StringBuilder();
        protected static readonly StringBuilder s_TextBuilder = new StringBuilder(); 
    }
}
