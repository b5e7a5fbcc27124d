/*
 * A model request either waits in a queue that FlushLoadQueue drains, or goes straight to an
 * AttachmentSlot. A finished load comes back through OnMainSlotLoad or OnAttachmentSlotLoad, which
 * hang parts on the body when there is no error and then call the callbacks given to SetCallbacks.
 * The mask layer, renderer state and extend-animation flag are kept in fields and also pushed to
 * existing slots, so slots made later are built with the same values. Animation calls update
 * cached fields and are forwarded only to the slots registered through AddAnimatorSlot. OnRecycle
 * drops queued loads and slots and resets the animation fields.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using ConfigData;
using UnityEngine;

namespace ActorSystem
{
    /// <summary>
    /// Builds an actor's model on the actor's modelRoot: the main body slot and one attachment
    /// slot per body part, keyed by the part's name (which is also the body hang point a part goes
    /// on unless its config names another). It keeps the animation state asked of the model and
    /// replays it on every slot that drives an animator, and the model's pose stack. The static
    /// tables are the model configs EntityManager.LoadModelConfig loads.
    /// </summary>
    public class ActorModelBuilder : MonoBehaviour, IHardPointAccessor
    {
        public const string s_POOLNAME = "#Attachments";

        public static RawDataIntDictionary<charModelInfo> s_bodyConfig;
        /// <summary>
        /// RedirectConfig can make two parts point at one table object, so a lookup for either part
        /// reads the same rows.
        /// </summary>
        public static Dictionary<eBodyParts, RawDataIntDictionary<charModelInfo>> s_attachmentConfig = new Dictionary<eBodyParts, RawDataIntDictionary<charModelInfo>>();
        public static RawDataIntDictionary<wingshowconfig> s_wingshowconfig;
        public static RawDataIntDictionary<zhibaomodelconfig> s_zhibaomodelconfig;
        /// <summary>
        /// Filled by SetupBodyParts; until it runs, GetPartName returns an empty string for every
        /// part.
        /// </summary>
        private static Dictionary<eBodyParts, string> s_partNames = new Dictionary<eBodyParts, string>();

        /// <summary>
        /// FlushActorAnimtorPose takes its pose from here unless a custom pose is set; OnRecycle
        /// replaces it with a new instance.
        /// </summary>
        public ModelPoseManager modelPoseMgr = new ModelPoseManager();
        /// <summary>
        /// Read only when a slot is constructed, so changing it later does not reach slots that
        /// already exist.
        /// </summary>
        public int m_rendererLOD = -1;

        private AttachmentSlot mMainSlot;
        /// <summary>
        /// Keyed by GetPartName(part), so the key is the part's enum name, which AttachToBody also
        /// uses as the default hang point.
        /// </summary>
        private Dictionary<string, AttachmentSlot> mAttachments = new Dictionary<string, AttachmentSlot>();
        /// <summary>
        /// Every animation call below reaches these slots and no others.
        /// </summary>
        private List<AttachmentSlot> mAnimatorSlots = new List<AttachmentSlot>();
        private OnAttachmentSlotLoadFinish mMainCallback;
        private OnAttachmentSlotLoadFinish mAttachmentCallback;

        /// <summary>
        /// Holds the last body config queued; while it is non-null, IsLoadingMainBody reports true.
        /// </summary>
        private charModelInfo mQueuedBody;
        /// <summary>
        /// Holds one pending config per part, so a second queued request for the same part
        /// overwrites the first.
        /// </summary>
        private Dictionary<eBodyParts, charModelInfo> mQueuedParts = new Dictionary<eBodyParts, charModelInfo>();

        /// <summary>
        /// Cached so that SetTrigger, OnEndOFAnimation and AddAnimatorSlot can reuse the last
        /// values set.
        /// </summary>
        private int mAnimationID;
        private bool mLeave;
        private float mSpeed = 1f;
        private int mPoseID;
        /// <summary>
        /// When true, FlushActorAnimtorPose keeps mPoseID instead of taking the pose stack's pose.
        /// </summary>
        private bool mCustomPose;
        private int mRunAnimatorCtrIndex;
        private bool mPreloadExtendAnimations;

        /// <summary>
        /// Passed to the constructors of new slots; the setters also push them to existing ones.
        /// </summary>
        private int mMaskLayer;
        private bool mRendererEnable = true;

        #region config tables
        /// <summary>
        /// Names every body part after its enum value.
        /// </summary>
        public static void SetupBodyParts()
        {
            s_partNames.Clear();
            foreach (eBodyParts part in Enum.GetValues(typeof(eBodyParts)))
            {
                s_partNames[part] = part.ToString();
            }
        }

        /// <summary>
        /// Empty for a value no part has (or before SetupBodyParts), which names no slot.
        /// </summary>
        public static string GetPartName(eBodyParts part)
        {
            string name;
            return s_partNames.TryGetValue(part, out name) ? name : string.Empty;
        }

        public static void LoadBodyConfig(string file)
        {
            s_bodyConfig = charModelInfo.CreateRawDataIntDictionary(file);
        }

        public static void LoadConfig(eBodyParts part, string file)
        {
            // Replaces this part's table object. Another part that was redirected to the old table
            // keeps the old one.
            s_attachmentConfig[part] = charModelInfo.CreateRawDataIntDictionary(file);
        }

        public static void LoadCommomAttachConfig(string file)
        {
            // Common attachments are stored under eBodyParts.Attachment.
            LoadConfig(eBodyParts.Attachment, file);
        }

        /// <summary>
        /// part0 reads part1's config from now on.
        /// </summary>
        public static void RedirectConfig(eBodyParts part0, eBodyParts part1)
        {
            RawDataIntDictionary<charModelInfo> config;
            // If part1 has no table yet, nothing changes and part0 keeps what it had, so redirect
            // only after part1 is loaded.
            if (s_attachmentConfig.TryGetValue(part1, out config))
            {
                s_attachmentConfig[part0] = config;
            }
        }

        public static void LoadWingShowConfig()
        {
            s_wingshowconfig = wingshowconfig.CreateRawDataIntDictionary();
        }

        public static void LoadZhiBaoConfig()
        {
            s_zhibaomodelconfig = zhibaomodelconfig.CreateRawDataIntDictionary();
        }
        #endregion

        public GameObject mainAsset
        {
            get { return mMainSlot != null ? mMainSlot.gameObject : null; }
        }

        public AttachmentSlot mainSlot
        {
            get { return mMainSlot; }
        }

        public bool isMainSlotVaild
        {
            get { return mMainSlot != null && mMainSlot.IsGameObjectReady && !mMainSlot.HasError; }
        }

        public bool IsLoadingMainBody
        {
            // A body that is queued but not yet flushed already counts as loading.
            get { return mQueuedBody != null || (mMainSlot != null && mMainSlot.IsLoading); }
        }

        public void SetCallbacks(OnAttachmentSlotLoadFinish mainCallback, OnAttachmentSlotLoadFinish attachmentCallback)
        {
            mMainCallback = mainCallback;
            mAttachmentCallback = attachmentCallback;
        }

        #region loading
        /// <summary>
        /// A queued load waits for FlushLoadQueue; a later request for the body replaces it.
        /// </summary>
        public void LoadMainAsset(charModelInfo config, bool queueLoad)
        {
            if (queueLoad)
            {
                mQueuedBody = config;
                return;
            }
            // A direct load cancels any queued body, so a later flush cannot override this one.
            mQueuedBody = null;
            // The main slot is created once and reused for later bodies, with eNone as its part,
            // "body" as its name, and the current render settings.
            if (mMainSlot == null)
            {
                mMainSlot = new AttachmentSlot(this, OnMainSlotLoad, eBodyParts.eNone, "body", mRendererEnable, mMaskLayer, m_rendererLOD, mPreloadExtendAnimations);
            }
            mMainSlot.Load(config, true);
        }

        public void LoadAttachment(eBodyParts part, int id, bool queueLoad)
        {
            RawDataIntDictionary<charModelInfo> table;
            charModelInfo config = null;
            // The config is looked up before queueing, so an unknown part or id is logged and
            // never queued.
            if (s_attachmentConfig.TryGetValue(part, out table))
            {
                config = table.Get(id);
            }
            if (config == null)
            {
                Debug.LogErrorFormat("LoadAttachment No Config Defined : {0} {1}", part, id);
                return;
            }
            if (queueLoad)
            {
                // Only the config is kept; FlushLoadQueue passes its id back through this method,
                // which looks it up again in the current table.
                mQueuedParts[part] = config;
                return;
            }
            // A direct load drops any queued one for this part, so a later flush cannot replace
            // it.
            mQueuedParts.Remove(part);

            // Before SetupBodyParts runs, the key is empty, so every part shares the single slot
            // stored under the empty key.
            string key = GetPartName(part);
            AttachmentSlot slot;
            // An existing slot is skipped only when it is ready, not loading and already holds
            // this id. Otherwise the new config loads into the same slot; for example, switching a
            // part from id 5 to id 7 reuses it.
            if (!mAttachments.TryGetValue(key, out slot))
            {
                slot = new AttachmentSlot(this, OnAttachmentSlotLoad, part, key, mRendererEnable, mMaskLayer, m_rendererLOD, mPreloadExtendAnimations);
                mAttachments.Add(key, slot);
            }
            else if (slot.IsGameObjectReady && !slot.IsLoading && slot.GetID() == id)
            {
                return;
            }
            slot.Load(config, true);
        }

        public void FlushLoadQueue()
        {
            // The body is started first, then the queued parts.
            if (mQueuedBody != null)
            {
                LoadMainAsset(mQueuedBody, false);
            }
            // Copied first because LoadAttachment with queueLoad false removes entries from
            // mQueuedParts, which would break enumeration of the dictionary itself.
            List<KeyValuePair<eBodyParts, charModelInfo>> parts = new List<KeyValuePair<eBodyParts, charModelInfo>>(mQueuedParts);
            for (int i = 0; i < parts.Count; i++)
            {
                LoadAttachment(parts[i].Key, parts[i].Value.GetID(), false);
            }
        }

        /// <summary>
        /// A new body takes the attachments over from the old one before the old one goes.
        /// </summary>
        private void OnMainSlotLoad(AttachmentSlot slot)
        {
            // On error the attachments stay where they are and only the callback runs.
            if (!slot.HasError)
            {
                // ReparentAttachments is passed to MarkActive and is also called directly, so the
                // parts move onto this body at once.
                slot.MarkActive(ReparentAttachments);
                ReparentAttachments(slot);
            }
            if (mMainCallback != null)
            {
                // The second argument is always true for the body, while parts pass
                // slot.NeedLoadModel.
                mMainCallback(slot, true);
            }
        }

        private void OnAttachmentSlotLoad(AttachmentSlot slot)
        {
            if (!slot.HasError)
            {
                slot.MarkActive();
                // If there is no main slot, or it is not ready, this does nothing, and the part is
                // moved later when the body's load reaches ReparentAttachments.
                AttachToBody(slot, mMainSlot);
                // Hides the other parts this part's config names.
                HideOthers(slot, true);
            }
            if (mAttachmentCallback != null)
            {
                mAttachmentCallback(slot, slot.NeedLoadModel);
            }
        }

        private void ReparentAttachments(AttachmentSlot body)
        {
            foreach (AttachmentSlot slot in mAttachments.Values)
            {
                AttachToBody(slot, body);
            }
        }

        /// <summary>
        /// Puts a part on its hang point of the body and binds its meshes to the body's bones; a
        /// part that loaded before the body waits under the model root.
        /// </summary>
        private void AttachToBody(AttachmentSlot slot, AttachmentSlot body)
        {
            // A part with no transform yet, or no ready body, is left alone; the body's own load
            // reparents it later.
            if (slot.transform == null || body == null || !body.IsGameObjectReady)
                return;
            // The hang point comes from the part's config, or else falls back to the slot's
            // BodyPartName.
            string hpName = slot.GetHPName();
            if (string.IsNullOrEmpty(hpName))
                hpName = slot.BodyPartName;
            Transform hangPoint;
            // The body alone is searched, without logging. If the point is missing, the part keeps
            // its parent but is still bound to the body's bones.
            if (body.GetHardPoint(hpName, out hangPoint, false, true))
            {
                slot.transform.SetParent(hangPoint, false);
            }
            slot.BindMeshToBone(body);
        }

        private void HideOthers(AttachmentSlot slot, bool hide)
        {
            string hideOther = slot.GetHideOther();
            if (string.IsNullOrEmpty(hideOther))
                return;
            // The list is split on commas and semicolons, empty entries are dropped and each name
            // is trimmed; for example, "a; b," gives "a" and "b".
            string[] names = hideOther.Split(new char[] { ',', ';' }, StringSplitOptions.RemoveEmptyEntries);
            for (int i = 0; i < names.Length; i++)
            {
                // Names that match no slot are ignored by HideAttachment.
                HideAttachment(hide, names[i].Trim());
            }
        }
        #endregion

        #region attachments
        public void RemoveAttachment(string key)
        {
            AttachmentSlot slot;
            if (mAttachments.TryGetValue(key, out slot))
            {
                mAttachments.Remove(key);
                // Also drops a queued load for the same part, so a later flush cannot bring it
                // back.
                mQueuedParts.Remove(slot.BodyPartID);
                // Shows again the parts this one hid, but only when it has a config to read that
                // list from.
                if (slot.attachmentConfig != null)
                    HideOthers(slot, false);
                slot.MarkRemoved();
                slot.OnDestroy();
            }
        }

        public int GetAttachmentID(string key)
        {
            AttachmentSlot slot;
            if (mAttachments.TryGetValue(key, out slot) && slot.attachmentConfig != null)
                return slot.GetID();
            // Returns 0 when the key has no slot, or its slot has no config.
            return 0;
        }

        public AttachmentSlot GetAttachment(eBodyParts part)
        {
            AttachmentSlot slot;
            // Returns null when the part has no slot.
            mAttachments.TryGetValue(GetPartName(part), out slot);
            return slot;
        }

        public void HideAttachment(bool hide, string key)
        {
            AttachmentSlot slot;
            // A null key or an unknown key does nothing.
            if (key != null && mAttachments.TryGetValue(key, out slot))
            {
                if (hide)
                    slot.MarkHide();
                else
                    slot.MarkShow();
            }
        }

        public void HideAllAttachment(bool hide)
        {
            foreach (string key in mAttachments.Keys)
            {
                HideAttachment(hide, key);
            }
        }

        /// <summary>
        /// Visits the body and the shown parts whose render group is groupid.
        /// </summary>
        public void FilterAttachment(eRenderBody groupid, FilterCallback cb)
        {
            foreach (AttachmentSlot slot in AllSlots())
            {
                // Slots without an attachmentBehavior are skipped, as are slots that are not
                // eActive (see AllSlots).
                if (slot.attachmentBehavior != null && slot.attachmentBehavior.IsRenderBody == groupid)
                    cb(slot);
            }
        }

        public void FilterAttachment(FilterCallback cb)
        {
            foreach (AttachmentSlot slot in AllSlots())
            {
                if (slot.attachmentBehavior != null)
                    cb(slot);
            }
        }

        private List<AttachmentSlot> AllSlots()
        {
            List<AttachmentSlot> slots = new List<AttachmentSlot>();
            // Only eActive slots are included; slots in any other state are left out. Callers get
            // a new list each time.
            if (mMainSlot != null && mMainSlot.state == AttachmentState.eActive)
                slots.Add(mMainSlot);
            foreach (AttachmentSlot slot in mAttachments.Values)
            {
                if (slot.state == AttachmentState.eActive)
                    slots.Add(slot);
            }
            return slots;
        }

        /// <summary>
        /// The body's hard point; with findAll the parts' are searched too.
        /// </summary>
        public bool GetHardPoint(string name, out Transform node, bool findAll, bool logError = true)
        {
            // The body is searched first without logging, so a miss there can still be found on a
            // part.
            if (mMainSlot != null && mMainSlot.GetHardPoint(name, out node, findAll, false))
                return true;
            if (findAll)
            {
                // Parts are searched in the dictionary's enumeration order, and the first match
                // wins.
                foreach (AttachmentSlot slot in mAttachments.Values)
                {
                    if (slot.GetHardPoint(name, out node, findAll, false))
                        return true;
                }
            }
            if (logError)
                Debug.LogWarningFormat("hard point {0} not found on {1}", name, this.name);
            node = null;
            return false;
        }

        public Transform FindNode(string name)
        {
            Transform node;
            // Searches the body and the parts without logging, and returns null when nothing is
            // found.
            GetHardPoint(name, out node, true, false);
            return node;
        }
        #endregion

        #region render settings
        public void SetMaskLayer(int layer)
        {
            mMaskLayer = layer;
            // Reaches every slot whatever its state, unlike AllSlots.
            foreach (AttachmentSlot slot in EverySlot())
                slot.SetMaskLayer(layer);
        }

        public void EnableShadow(bool cast, bool recv)
        {
            // This setting is not stored, so slots created later do not get it from here.
            foreach (AttachmentSlot slot in EverySlot())
                slot.EnableRunTimeShadow(cast, recv);
        }

        public void SetRendererEnable(bool enable)
        {
            mRendererEnable = enable;
            foreach (AttachmentSlot slot in EverySlot())
                slot.SetRendererEnable(enable);
        }

        public void ShowEffect(EffectQuality quality)
        {
            // The quality is not stored, so slots created later do not get it from here.
            foreach (AttachmentSlot slot in EverySlot())
                slot.ShowEffect(quality);
        }

        public void SetPreloadExtendAnimations(bool flag)
        {
            mPreloadExtendAnimations = flag;
            foreach (AttachmentSlot slot in EverySlot())
                slot.SetPreloadExtendAnimations(flag);
        }

        private List<AttachmentSlot> EverySlot()
        {
            // Parts come first, then the body, and slots in every state are included.
            List<AttachmentSlot> slots = new List<AttachmentSlot>(mAttachments.Values);
            if (mMainSlot != null)
                slots.Add(mMainSlot);
            return slots;
        }
        #endregion

        #region animation
        /// <summary>
        /// A slot that drives an animator takes the model's controller and pose when it comes in.
        /// </summary>
        public void AddAnimatorSlot(AttachmentSlot slot)
        {
            // Adding the same slot twice is harmless, because the controller and pose are pushed
            // again either way. The current animation is not pushed; it reaches the slot with the
            // next SetAnimator or SetTrigger.
            if (!mAnimatorSlots.Contains(slot))
                mAnimatorSlots.Add(slot);
            slot.SetRuntimeAnimatorController(mRunAnimatorCtrIndex);
            slot.SetActorAnimtorPose(mPoseID);
        }

        public void RemoveAnimatorSlot(AttachmentSlot slot)
        {
            mAnimatorSlots.Remove(slot);
        }

        public int GetAnimationID()
        {
            return mAnimationID;
        }

        public int GetPoseID()
        {
            return mPoseID;
        }

        public float GetSpeed()
        {
            return mSpeed;
        }

        public int GetRunAnimatorCtrIndex()
        {
            return mRunAnimatorCtrIndex;
        }

        /// <summary>
        /// With leave, the model goes back to idle (0) when this animation ends.
        /// </summary>
        public void SetAnimator(int animationID, bool leave, float speed = 1f, bool force = false)
        {
            // Stored before forwarding, so SetTrigger and OnEndOFAnimation replay the same values.
            mAnimationID = animationID;
            mLeave = leave;
            mSpeed = speed;
            for (int i = 0; i < mAnimatorSlots.Count; i++)
                mAnimatorSlots[i].SetAnimator(animationID, leave, speed, force);
        }

        public void SetInteger(int animationID)
        {
            // Changes the animation id while leaving leave and speed as they are.
            mAnimationID = animationID;
            for (int i = 0; i < mAnimatorSlots.Count; i++)
                mAnimatorSlots[i].SetInteger(animationID);
        }

        public void SetLeave(bool leave)
        {
            mLeave = leave;
            for (int i = 0; i < mAnimatorSlots.Count; i++)
                mAnimatorSlots[i].SetLeave(leave);
        }

        public void SetSpeed(float speed)
        {
            // Unlike SetAnimatorSpeed, this stores the speed, so SetTrigger replays at it.
            mSpeed = speed;
            SetAnimatorSpeed(speed);
        }

        /// <summary>
        /// Changes the playing speed only; the next SetAnimator sets its own.
        /// </summary>
        public void SetAnimatorSpeed(float value)
        {
            for (int i = 0; i < mAnimatorSlots.Count; i++)
                mAnimatorSlots[i].SetAnimatorSpeed(value);
        }

        public void StopAnimator()
        {
            // -1 means no animation, so no end event matches it in OnEndOFAnimation.
            mAnimationID = -1;
            for (int i = 0; i < mAnimatorSlots.Count; i++)
                mAnimatorSlots[i].StopAnimator();
        }

        /// <summary>
        /// The idle variant: idle (0) plays animation id while it is set, and idle again at 0.
        /// </summary>
        public void SetActorIdle(float id)
        {
            // The cast truncates, so 2.7 plays id 2. The value is not stored, so a slot added
            // later does not get it.
            for (int i = 0; i < mAnimatorSlots.Count; i++)
                mAnimatorSlots[i].SetIdleAnimation((int)id);
        }

        /// <summary>
        /// A custom pose stays until a pose is set without customSet; otherwise the pose stack's
        /// top pose wins at the next flush.
        /// </summary>
        public void SetActorAnimtorPose(int pose, bool customSet)
        {
            mPoseID = pose;
            mCustomPose = customSet;
            for (int i = 0; i < mAnimatorSlots.Count; i++)
                mAnimatorSlots[i].SetActorAnimtorPose(pose);
        }

        public void FlushActorAnimtorPose()
        {
            // For example, after SetActorAnimtorPose(3, true) a flush keeps pose 3, while after
            // SetActorAnimtorPose(3, false) it takes modelPoseMgr.poseID.
            if (!mCustomPose)
                mPoseID = modelPoseMgr.poseID;
            for (int i = 0; i < mAnimatorSlots.Count; i++)
                mAnimatorSlots[i].SetActorAnimtorPose(mPoseID);
        }

        /// <summary>
        /// Plays the current animation again, so a new pose shows at once.
        /// </summary>
        public void SetTrigger()
        {
            // force is true, so each slot replays even though the id has not changed.
            for (int i = 0; i < mAnimatorSlots.Count; i++)
                mAnimatorSlots[i].SetAnimator(mAnimationID, mLeave, mSpeed, true);
        }

        public void SetRuntimeAnimatorController(int controllerID)
        {
            // Stored so that slots added later through AddAnimatorSlot get the same controller.
            mRunAnimatorCtrIndex = controllerID;
            for (int i = 0; i < mAnimatorSlots.Count; i++)
                mAnimatorSlots[i].SetRuntimeAnimatorController(controllerID);
        }

        public void OnEndOFAnimation(int animationID)
        {
            // Only the end of the animation now stored counts; an end event for an older id is
            // ignored. The model returns to idle with leave off at speed 1.
            if (mLeave && animationID == mAnimationID)
                SetAnimator(0, false, 1f, false);
        }
        #endregion

        #region lifetime
        /// <summary>
        /// The model stays delay seconds (a death played out), then goes back to the pool.
        /// </summary>
        public void OnDespawnSelf(float delay)
        {
            // The coroutine runs on this component, so if its GameObject is deactivated or
            // destroyed first, OnRecycle is not reached from here.
            StartCoroutine(ReleaseAfter(delay));
        }

        private IEnumerator ReleaseAfter(float delay)
        {
            yield return new WaitForSeconds(delay);
            OnRecycle();
        }

        /// <summary>
        /// Every model back to the pool, pending loads dropped, animation and pose reset.
        /// </summary>
        public void OnRecycle()
        {
            // Pending loads are dropped first, so nothing queued outlives the recycle.
            mQueuedBody = null;
            mQueuedParts.Clear();
            foreach (AttachmentSlot slot in EverySlot())
            {
                // Each slot, including the body, is marked removed and then destroyed.
                slot.MarkRemoved();
                slot.OnDestroy();
            }
            mAttachments.Clear();
            mAnimatorSlots.Clear();
            mMainSlot = null;
            // A new pose manager drops every stacked pose.
            modelPoseMgr = new ModelPoseManager();
            // The animation id goes back to 0, the idle id that OnEndOFAnimation returns to.
            mAnimationID = 0;
            mLeave = false;
            mSpeed = 1f;
            mPoseID = 0;
            mCustomPose = false;
        }

        private void OnDestroy()
        {
            // Slots are destroyed without MarkRemoved, and the collections are left as they are.
            foreach (AttachmentSlot slot in EverySlot())
                slot.OnDestroy();
        }
        #endregion
    }
}
