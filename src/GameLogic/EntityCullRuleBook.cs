/*
 * Decides which creatures are hidden, either one at a time on creation or in bulk over a
 * handle-keyed table on update. CheckRules copies creatures of the filtered types into mCandidate
 * and sorts them farthest first. It then lets the block rules and the cull rules pull entries out
 * of mCandidate and pass them to ToCull, which fills mToCull. The bulk ApplyRules hides mToCull,
 * shows a capped number of the remaining hidden candidates nearest first, and clears both lists.
 * Creatures of selected types can instead be queued and revealed one per interval by
 * InitVisibleUpdate.
 */
using Framework;
using System.Collections.Generic;
using ConfigData;
using UnityEngine;

namespace GameLogic
{
    /// <summary>
    /// 控制 Entity 可见性
    /// </summary>
    public class EntityCullRuleBook
    {

        public bool blockAllEntities = false;
        public List<EntityBlockRule> mBlockRule = new List<EntityBlockRule>();
        public List<EntityCullRule> mCullRule = new List<EntityCullRule>();
        public List<Creature> mCandidate = new List<Creature>();
        /// <summary>
        /// Entity types that become candidates; rules add their types here when registered through
        /// AddRule.
        /// </summary>
        public List<ConfigData.eEntityType> mTypeFilter = new List<ConfigData.eEntityType>();
        /// <summary>
        /// Scratch table that lets the single-creature ApplyRules reuse CheckRules.
        /// </summary>
        public Dictionary<long, Creature> mTemp = new Dictionary<long, Creature>();
        protected List<Creature> mToCull = new List<Creature>();
        /// <summary>
        /// Per-type condition checked first by the single-creature ApplyRules; a true result hides
        /// the creature without running any rule.
        /// </summary>
        public Dictionary<ConfigData.eEntityType, EntityAttrConditionEval> m_OnEntityCreateCull = new Dictionary<eEntityType, EntityAttrConditionEval>();
        //筛选中再而全部逐帧控制
        public static int s_maxUnCullPreUpdate = 16;

        //逐帧表现
        public float initVisibleInterval = 0.3f;

        protected bool isQueueInitVisible = false;
        protected float minitVisibleInterval = 0f;
        protected List<ConfigData.eEntityType> queueVisibleFilterTypes = new List<ConfigData.eEntityType>();

        /// <summary>
        /// Holds handles rather than creatures, so a creature gone from EntityManager before its
        /// turn is simply skipped.
        /// </summary>
        protected Queue<long> initVisibleQueue = new Queue<long>();
        public void AddRule(EntityBlockRule rule)
        {
            // The rule registers its entity types in mTypeFilter before it joins the list; rules
            // run in the order they were added.
            rule.OnRuleAddTo(this);
            mBlockRule.Add(rule);
        }

        public void AddRule(EntityCullRule rule)
        {
            rule.OnRuleAddTo(this);
            mCullRule.Add(rule);
        }

        public void ApplyRules(Creature input)
        {
            if (blockAllEntities)
            {
                input.IsCulled = true;
                return;
            }
            EntityAttrConditionEval cond = null;
            if( m_OnEntityCreateCull.TryGetValue(input.EntityType,out cond))
            {
                if( cond.Eval(input))
                {

                    input.IsCulled = true;
                    return;
                }
            }
            
            // A handle already present is not added again, which keeps Dictionary.Add from
            // throwing.
            if (!mTemp.ContainsKey(input.Handle))
            {
                mTemp.Add(input.Handle, input);
            }

            if (!CheckRules(mTemp))
            {
                return;
            }

            // Only the creature being created is hidden here, even if the rules selected other
            // entries of mTemp.
            if (mToCull.Contains(input))
            {
                input.IsCulled = true;
            }
            //清理
            mTemp.Clear();
            mCandidate.Clear();
            mToCull.Clear();

        }

        //update 检测
        public void ApplyRules(Dictionary<long, Creature> input, bool cullout = true)
        {
            int unCullCount = s_maxUnCullPreUpdate;
            if (!CheckRules(input))
            {
                return;
            }

            // The player's current target is never hidden by this pass, and it is shown again at
            // the end if it was hidden.
            Creature target = GameState.PlayerAvatarControl.PlayerAvatar.CurrentTarget;

            if (cullout)
            {
                for (int i = 0; i < mToCull.Count; i++)
                {
                    var ent = mToCull[i];
                    if (target != ent)
                    {
                        mToCull[i].SetCull(true);
                    }
                }
            }

            int uncullTick = 0;
            // mCandidate now holds only creatures the rules left visible; iterating from the end
            // takes the nearest first, because SortFunc orders farthest first.
            for (int i = mCandidate.Count - 1; i >= 0; i--)
            {
                var ent = mCandidate[i];

                if (ent.IsCulled)
                {

                    // Types chosen through SetQueueVisibleFilterTypes are revealed later by
                    // InitVisibleUpdate; all others are shown at once.
                    if (FilterWantQueueVisible(ent))
                    {

                        AddCreatureToInitVisibleQueue(ent);

                    }
                    else
                    {
                        //逐帧拆分显示
                        ent.SetCull(false);

                    }


                    // Caps reveals per update: with the default of 16, the post-increment
                    // comparison lets 18 hidden candidates through before breaking. Candidates
                    // that are already visible do not count.
                    if (uncullTick++ > unCullCount)
                        break;
                }
            }


            if (target != null && target.IsCulled)
            {
                target.SetCull(false);
            }

            mCandidate.Clear();
            mToCull.Clear();
        }


        int SortFunc(Creature a, Creature b)
        {
            // Squared 2D distances are scaled by 100 before truncation so that fractional
            // differences still affect the order; a at 4 and b at 9 gives 900 - 400 = 500, placing
            // b before a.
            return (int)(b.Distance2DSqr(GameState.PlayerAvatarControl.PlayerAvatar) * 100) - (int)(a.Distance2DSqr(GameState.PlayerAvatarControl.PlayerAvatar) * 100);
        }

        protected bool CheckRules(Dictionary<long, Creature> input)
        {
            if (!GameState.PlayerAvatarControl.HasPlayer)
            {
                return false;
            }

            foreach (var e in input)
            {
                var ent = e.Value;
                if (mTypeFilter.Contains(ent.EntityType))
                {
                    mCandidate.Add(e.Value);
                }
            }

            mCandidate.Sort(SortFunc);
            if (mCandidate.Count == 0)
            {
                return false;
            }
            for (int i = 0; i < mBlockRule.Count; i++)
            {
                var rule = mBlockRule[i];
                // A block rule returning true ends the block rules. If a rule returns false and
                // leaves no candidates, the cull rules are skipped and true is still returned, so
                // the caller applies mToCull.
                if (rule.Check(this))
                {
                    break;
                }
                else if (mCandidate.Count == 0)
                {
                    return true;
                }
            }
            for (int i = 0; i < mCullRule.Count; i++)
            {
                var rule = mCullRule[i];
                // The cull rules in this document always return false, so rules keep running until
                // one empties mCandidate.
                if (rule.Check(this))
                {
                    break;
                }
                else if (mCandidate.Count == 0)
                {
                    break;
                }
            }

            return true;
        }

        public void ToCull(Creature ent)
        {
            // Already hidden creatures are skipped, so mToCull only holds creatures whose state
            // will change.
            if (ent.IsCulled) return;
            mToCull.Add(ent);
        }

        public void ToCull(List<Creature> ents)
        {

            for (int i = 0; i < ents.Count; i++)
            {
                ToCull(ents[i]);
            }

        }

        public void ToCullAllEntity(Dictionary<long, Creature> input, bool isCull, bool withShadow)
        {
            foreach (var cc in input.Values)
            {
                if (cc != null)
                {
                    // Bypasses the rules and applies isCull to every non-null creature in the
                    // table.
                    cc.SetCull(isCull, true, true);
                    if (withShadow)
                    {
                        cc.SetShadowVisible(!isCull);
                    }


                }

            }

        }

        public void SetIsQueueCullVisible(bool isQueue)
        {
            isQueueInitVisible = isQueue;
        }

        public void SetCullVisibleInterval(float interval)
        {
            initVisibleInterval = interval;
        }

        public void SetQueueVisibleFilterTypes(int[] types)
        {
            for (int i = 0; i < types.Length; i++)
            {
                queueVisibleFilterTypes.Add((eEntityType)types[i]);
            }
        }

        public void ClearInitVisibleQueue()
        {
            initVisibleQueue.Clear();
        }

        public void InitVisibleUpdate()
        {
            if (initVisibleQueue.Count > 0)
            {
                // Time accumulates only while the queue has entries. With the default 0.3 s and
                // 0.1 s frames, about every third frame handles are dequeued until one still
                // resolves in EntityManager. That creature is shown and the method returns, so one
                // creature appears per interval.
                minitVisibleInterval += Time.deltaTime;
                if (minitVisibleInterval >= initVisibleInterval)
                {
                    minitVisibleInterval = 0f;
                    while (initVisibleQueue.Count > 0)
                    {
                        var handle = initVisibleQueue.Dequeue();
                        Creature c = null;
                        if (EntityManager.Instance.FindEntity(handle, out c))
                        {
                            c.SetCull(false, true, false);
                            return;
                        }
                    }
                }
            }
        }

        protected void AddCreatureToInitVisibleQueue(Creature creature)
        {
            if (creature != null && !initVisibleQueue.Contains(creature.Handle))
            {
                initVisibleQueue.Enqueue(creature.Handle);
            }

        }

        protected bool FilterWantQueueVisible(Creature creature)
        {

            // Queued reveal needs both the switch set by SetIsQueueCullVisible and a matching
            // type.
            if (!isQueueInitVisible) return false;
            if (queueVisibleFilterTypes.Contains(creature.EntityType)) return true;
            return false;

        }
    }
}
