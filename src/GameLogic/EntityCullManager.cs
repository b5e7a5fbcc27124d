/*
 * Controls which entities are hidden. An EntityCullRuleBook holds distance/count cull rules and
 * block rules keyed by name. Update runs the rule book about once per mCullCheckInterval, with a
 * full pass when mCullOutInterval has also passed, and lets it update pending visibility every
 * frame. Setters build or update rules by name, so calling one again changes the existing rule
 * rather than adding another.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using UnityCommon;

namespace GameLogic
{
    #region EntityCullManager
    public class EntityCullManager : SharedSingletonBehaviour<EntityCullManager>
    {
        //怪物场景上限
        public int mMaxShowNum = 100;

        public int mCurShowNum;

        public int mCurPetNum;

        public int mCurOtherPlayerNum;

        public float mCullCheckTimePass;

        public float mCullCheckInterval = 1;

        public float mCullOutTimePass;

        public float mCullOutInterval = 3;

        public struct CullInfo
        {
            public Creature mEnt;

            public bool mIsLoadFinish;

        }

        public Dictionary<long, CullInfo> mCullList = new Dictionary<long, CullInfo>();

        public EntityCullRuleBook mRuleBook = new EntityCullRuleBook();
        /// <summary>
        /// Static, so every part of the game sees the same switch.
        /// </summary>
        protected static bool mIgnoreSkillNetPacket = false;
        public Dictionary<string, EntityCullRule> m_cullRules = new Dictionary<string, EntityCullRule>();

        public Dictionary<string, EntityBlockRule> m_blockRules = new Dictionary<string, EntityBlockRule>();
        
        public static bool IgnoreSkillNetPacket
        {
            set
            {
                mIgnoreSkillNetPacket = value;
            }
            get
            {
                return mIgnoreSkillNetPacket;
            }
        }

        protected override void Awake()
        {
            base.Awake();
        }

        void Update()
        {
            mCullCheckTimePass += Time.deltaTime;
            mCullOutTimePass += Time.deltaTime;

            // With intervals 1 and 3, checks land just after each second and the one after 3
            // seconds gets the true flag, which resets both timers.
            if (mCullCheckTimePass > mCullCheckInterval)
            {
                mCullCheckTimePass = 0;

                if (mCullOutTimePass > mCullOutInterval)
                {
                    mCullOutTimePass = 0;
                    mRuleBook.ApplyRules(EntityManager.Instance.Entities, true);
                }
                else
                {
                    mRuleBook.ApplyRules(EntityManager.Instance.Entities, false);
                }
            }

            // Runs every frame, unlike the rule passes above.
            mRuleBook.InitVisibleUpdate();
        }


        public void ApplyCull(Creature creature)
        {
            // Other rules are checked even when this component is disabled; only the rule book is
            // skipped then.
            OtherCullRules.Instance().CheckRules(creature);

            if (!enabled)
            {
                return;
            }
            mRuleBook.ApplyRules(creature);
        }

        public void SetMonsterCullRule(string name, bool enabled, int radius, int maxCount, string cnd)
        {
            EntityCullRule rule = null;
            if (!m_cullRules.TryGetValue(name, out rule))
            {
                EntityMonsterCullRule ec = new EntityMonsterCullRule();
                // Radius is squared to match squared-distance checks: radius 20 gives 400.
                ec.mRadiusSqr = radius * radius;
                ec.m_entityMax = maxCount;
                mRuleBook.AddRule(ec);
                rule = ec;

                m_cullRules.Add(name, rule);
            }
            else
            {
                // An existing rule is updated in place; its sort position and rule book entry are
                // unchanged.
                EntityMonsterCullRule ec = rule as EntityMonsterCullRule;

                ec.mRadiusSqr = radius * radius;
                ec.m_entityMax = maxCount;
            }

            // The condition is replaced on every call and always tied to monsters; a null cnd
            // means every monster matches.
            rule.m_condition = new EntityAttrConditionEval();
            rule.m_condition.SetCondition(cnd);
            rule.m_condition.SetEntityType(ConfigData.eEntityType.MONSTER);
            rule.enabled = enabled;
        }

        public void SetOtherPlayerCullRule(string name, bool enabled, int radius, int maxCount)
        {
            EntityCullRule rule = null;
            if (!m_cullRules.TryGetValue(name, out rule))
            {
                EntityOtherPlayerCullRule ec = new EntityOtherPlayerCullRule();
                ec.mRadiusSqr = radius * radius;
                ec.m_entityMax = maxCount;
                mRuleBook.AddRule(ec);
                rule = ec;

                m_cullRules.Add(name, rule);
            }
            else
            {
                EntityOtherPlayerCullRule ec = rule as EntityOtherPlayerCullRule;
                ec.mRadiusSqr = radius * radius;
                ec.m_entityMax = maxCount;
            }

            // Unlike the monster rule, no condition is set here.
            rule.enabled = enabled;
        }

        public void EnableCullRule(string name, bool enable)
        {
            EntityCullRule rule = null;
            if (m_cullRules.TryGetValue(name, out rule))
            {
                rule.enabled = enable;
            }
        }

        public void SetOtherPlayerBlockRule(string name, bool enabled)
        {

        }

        public void EnableBlockRule(string name, bool enable)
        {
            EntityBlockRule rule = null;
            if (m_blockRules.TryGetValue(name, out rule))
            {
                rule.enabled = enable;
            }
        }

        /// <summary>
        /// Returns the new condition so the caller can adjust it further.
        /// </summary>
        public EntityAttrConditionEval SetBlockRule(string name, int entityType, string condition)
        {
            EntityAttrConditionEval cnd = new EntityAttrConditionEval();
            cnd.m_entityType = (ConfigData.eEntityType)entityType;
            cnd.SetCondition(condition);

            EntityBlockRule rule = null;
            if (!m_blockRules.TryGetValue(name, out rule))
            {
                rule = new EntityBlockRule();
                rule.m_condition = cnd;
                mRuleBook.AddRule(rule);

                m_blockRules.Add(name, rule);
            }
            else
            {
                rule.m_condition = cnd;
                // Called again so the rule book's type filter gains the new entity type if it
                // changed.
                rule.OnRuleAddTo(this.mRuleBook);
            }
            return cnd;
        }

        public void ApplyRules(int uncullCount)
        {
            // The static per-update limit is overridden only for this one pass, then put back.
            int org = EntityCullRuleBook.s_maxUnCullPreUpdate;
            EntityCullRuleBook.s_maxUnCullPreUpdate = uncullCount;
            mRuleBook.ApplyRules(EntityManager.Instance.Entities, false);
            EntityCullRuleBook.s_maxUnCullPreUpdate = org;
        }

        public void SetIsCullAllEntity(bool isCull, bool withShadow)
        {
            mRuleBook.ToCullAllEntity(EntityManager.Instance.Entities, isCull, withShadow);
            mRuleBook.blockAllEntities = isCull;
            
            // Turning cull-all off re-runs the rules at once, so entities the rules would hide
            // stay hidden.
            if (!isCull)
            {
                mRuleBook.ApplyRules(EntityManager.Instance.Entities, isCull);
            }
        }

        public void EnabledCull(bool e)
        {
            this.enabled = e;
        }

        public void SetEntityCreateCondition(int entityType, string condition)
        {
            EntityAttrConditionEval eval = new EntityAttrConditionEval();
            eval.m_entityType = (ConfigData.eEntityType)entityType;
            eval.SetCondition(condition);
            // One create condition per entity type; a later call for the same type replaces it.
            mRuleBook.m_OnEntityCreateCull[eval.m_entityType] = eval;
        }

        public void SetIsQueueCullVisible(bool isQueue)
        {
            mRuleBook.SetIsQueueCullVisible(isQueue);
        }

        public void SetCullVisibleInterval(float interval)
        {
            mRuleBook.SetCullVisibleInterval(interval);
        }

        public void SetQueueVisibleFilterTypes(int[] types)
        {
            mRuleBook.SetQueueVisibleFilterTypes(types);
        }
    }
    #endregion


    #region 剔除规则集
    public class EntityBlockRule
    {
        public int m_sortOrder = 0;
        public EntityAttrConditionEval m_condition;
        public bool enabled = true;

        /// <summary>
        /// Ascending by m_sortOrder; the subtraction assumes orders stay small.
        /// </summary>
        public static int SortFunc(EntityBlockRule a, EntityBlockRule b)
        {
            return a.m_sortOrder - b.m_sortOrder;
        }

        public virtual bool Check(EntityCullRuleBook rulebook)
        {
            var c = rulebook.mCandidate;

            if (!enabled)
            {
                return false;
            }

            // Walking backward keeps indices valid while matches are removed from the shared
            // candidate list.
            for (int i = c.Count - 1; i >= 0; --i)
            {
                var ent = c[i];

                if (m_condition.Eval(ent))
                {
                    // Matched entities are culled and taken out of the candidates, so rules after
                    // this one never see them.
                    rulebook.ToCull(ent);
                    c.RemoveAt(i);
                }
            }

            // Always false, whatever was culled.
            return false;
        }

        public virtual void OnRuleAddTo(EntityCullRuleBook rulebook)
        {
            // Each entity type is added to the filter only once.
            if (!rulebook.mTypeFilter.Contains(m_condition.m_entityType))
            {
                rulebook.mTypeFilter.Add(m_condition.m_entityType);
            }
        }
    }

    public class EntityCullRule
    {
        public int m_entityCount = 0;
        public int m_sortOrder = 0;
        public EntityAttrConditionEval m_condition;
        public bool enabled = true;

        public float mRadiusSqr = 16 * 16;
        public int m_entityMax = 16;

        public static int SortFunc(EntityCullRule a, EntityCullRule b)
        {
            return a.m_sortOrder - b.m_sortOrder;
        }

        public virtual bool Check(EntityCullRuleBook rulebook)
        {
            return false;
        }

        public virtual void OnRuleAddTo(EntityCullRuleBook rulebook)
        {
        }

        /// <summary>
        /// Decides whether one entity is culled by this rule: true queues it in toCulled unless
        /// already culled, false keeps it visible and counts it.
        /// </summary>
        protected bool DistanceCull(Creature ent, List<Creature> toCulled)
        {
            // Once m_entityMax entities are kept, every later one is culled regardless of
            // distance.
            if (m_entityCount >= m_entityMax)
            {
                if (!ent.IsCulled)
                {
                    toCulled.Add(ent);
                }
                return true;
            }

            var dis = ent.Distance2DSqr(GameState.PlayerAvatarControl.PlayerAvatar);
            // An entity inside the radius is kept and counted: with max 16, a nearby one at count
            // 15 is kept and brings the count to 16, and the next one is culled.
            if (dis < mRadiusSqr)
            {
                m_entityCount++;
                return false;
            }
            else
            {
                if (!ent.IsCulled)
                {
                    toCulled.Add(ent);
                }

                return true;
            }
        }
    }
    #endregion
} // namespace GameLogic
