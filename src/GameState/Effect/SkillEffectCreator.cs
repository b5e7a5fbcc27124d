using System;
using System.Collections.Generic;
using GameEffects;
using GameLogic;
using UnityCommon;
using UnityEngine;

namespace GameState.Effect
{
    public static class SkillEffectCreator
    {
	    public enum eEffectFaceType
	    {
		    eNone,
		    eFaceToCaseter,
		    eFaceToTarget,
	    }

        public static void PlaySkillActionHitAction(Creature caster, ConfigData.skillaction skact, List<long> targets, Framework.EntityLookup lookup)
        {
            var hitact = skact.hitact;

            for (int i = 0; i < targets.Count; i++)
            {
                Creature cc = null;
                if (lookup.FindEntity(targets[i], out cc))
                    _PlayHitAct(hitact, cc, caster);
            }
        }

        private static void _PlayHitAct(List<int> hitact, Creature cc, Creature caster = null)
        {
            bool isFlashEffection = true;
            if (caster != null)
            {
                if (cc.EntityType == ConfigData.eEntityType.Player || cc.EntityType == ConfigData.eEntityType.Monster)
                {
                    if (caster.EntityType == ConfigData.eEntityType.Player)
                    {
                        isFlashEffection = false;
                    }
                }
            }
            else
            {
                isFlashEffection = false;
            }

            for (int j = 0; j < hitact.Count; j++)
            {
                int value = hitact[j];
                switch ((SkillHitAction) value)
                {
                    case SkillHitAction.eFlash:
                        if (isFlashEffection)
                        {
                            cc.stateEffect.EnableHitFlashEffect();
                        }

                        break;
                    case SkillHitAction.ePunch:
                        if (caster != null)
                            cc.TweenPunch(caster);
                        break;
                }
            }
        }

        private static void PlayHitEffectOnly(Creature src, ConfigData.skillaction action, List<long> targets, Framework.EntityLookup lookup)
        {
            if (action.hiteff != null || action.hitact != null)
            {
                for (int i = 0; i < targets.Count; i++)
                {
                    Creature cc;
                    if (lookup.FindEntity(targets[i], out cc))
                    {
                        var pos = cc.GetHitMassCenter();
                        PlayHitEffect(cc, action, pos, lookup, src);
                    }
                }
            }
        }

        // 对应技能(action)播放技能动作Action和hitEffect
        public static void PlaySkillActionEffectWithHitEffect(Creature src, int skillID, int actionID, float x, float z,
            List<long> targets, Framework.EntityLookup lookup)
        {
            if (src == null)
            {
                return;
            }
            if (src.IsCulled || src.disableEffect)
            {
                // 被摄像机剔除
                return;
            }

            var action = SkillModel.Instance().GetSkillAction(actionID);
            if (action.effid == null)
            {
                // 即使没有特效也要处理hiteffect
                PlayHitEffectOnly(src, action, targets, lookup);
                return;
            }

            var skill = SkillModel.Instance().GetSkill(skillID);
            if (skill != null && action != null)
            {
                if (action.effact_reverse)
                {
                    for (int i = 0; i < targets.Count; i++)
                    {
                        Creature target;
                        if (lookup.FindEntity(targets[i], out target))
                        {
                            target.SetLastSkillUseOnMe(src.Handle, skillID, actionID, x, z);
                            _PlaySkillActionEffect(target, src, skill, action, x, z, false, lookup, i, targets.Count);
                        }
                    }
                }
                else
                {
                    switch ((eSkillRangeCenter)action.rangeCenter)
                    {
	                    case eSkillRangeCenter.ePos:
	                    case eSkillRangeCenter.eTargetPos:
		                    if (action.ballistics_count == 0)
		                    {
			                    if (_PlaySkillActionEffect(src, null, skill, action, x, z, true, lookup, 0, 0))
			                    {
				                    PlayHitEffectOnly(src, action, targets, lookup);
			                    }
		                    }
		                    else
		                    {
			                    for (int i = 0; i < action.ballistics_count; i++)
			                    {
				                    if (_PlaySkillActionEffect(src, null, skill, action, x, z, true, lookup, i, action.ballistics_count))
				                    {
					                    PlayHitEffectOnly(src, action, targets, lookup);
				                    }
			                    }
		                    }
		                    return;
	                    case eSkillRangeCenter.eSelf:
	                    case eSkillRangeCenter.eSelfPos:
		                    if (x < 0)
		                    {
			                    x = src.ThisTransform.position.x;
			                    z = src.ThisTransform.position.z;
		                    }
		                    if (_PlaySkillActionEffect(src, null, skill, action, x, z, true, lookup, 0, 0))
		                    {
			                    PlayHitEffectOnly(src, action, targets, lookup);
		                    }
		                    return;
                    }

                    if (targets.Count == 0)
                    {
                        if (skill.runActionWhenNoTarget > 0)
                        {
                            var forward = src.ThisTransform.forward * action.distance * 0.01f;
                            var position = src.ThisTransform.position;

                            x = forward.x + position.x;
                            z = forward.z + position.z;
                            
                            _PlaySkillActionEffect(src, null, skill, action, x, z, true, lookup);
                        }

                        return;
                    }

                    for (var i = 0; i < targets.Count; i++)
                    {
                        Creature target;
                        if (lookup.FindEntity(targets[i], out target))
                        {
                            target.SetLastSkillUseOnMe(src.Handle, skillID, actionID, x, z);
                            _PlaySkillActionEffect(src, target, skill, action, x, z, false, lookup, i, targets.Count);
                        }
                    }
                }
            }
        }

        // 对应技能(action)播放技能动作Action和飞行道具效果
        public static void PlaySkillActionEffect(Creature src, int skillID, int actionID, float x, float z, Framework.EntityLookup lookup)
        {
            if (src == null)
            {
                return;
            }
            if (src.IsCulled || src.disableEffect)
            {
                // 被摄像机剔除
                return;
            }

            var action = SkillModel.Instance().GetSkillAction(actionID);
            var hasHit = false;
            
            if (action.effid != null && action.effid.Count != 0)
            {
                var skill = SkillModel.Instance().GetSkill(skillID);
                
                if (skill != null && action != null)
                {
	                hasHit = action.effact != null || action.ballistics != null;
                    if (action.ballistics_count == 0)
                    {
	                    _PlaySkillActionEffect(src, null, skill, action, x, z, true, lookup);
                    }
                    else
                    {
	                    var arriveTemp = action.effid_arrive;
	                    for (int i = 0; i < action.ballistics_count; i++)
	                    {
		                    if (i >= action.ballistics_arrive_count)
		                    {
			                    action.effid_arrive = null;
		                    }
		                    _PlaySkillActionEffect(src, null, skill, action, x, z, true, lookup, i, action.ballistics_count);
	                    }
	                    action.effid_arrive = arriveTemp;
                    }
                }
            }
            if (hasHit)
            {
	            if (action.hitact != null || action.hiteff != null)
	            {
		            var ids = Framework.SceneHistory.Instance.GetSkillUseHistoryTargets(src.Handle, skillID, actionID);
		            if (ids != null)
		            {
			            for (int i = 0; i < ids.Count; i++)
			            {
				            Creature cc;
				            if (lookup.FindEntity(ids[i], out cc))
				            {
					            var pos = cc.GetHitMassCenter();
					            DOPlayHitEffect(cc, action.hitact, action.hiteff, pos, cc.EffectLODLevel, action.id, src, lookup);
				            }
			            }
		            }
	            }
            }
        }

        public static void PlayHitEffect(Creature ent, ConfigData.skillaction action, Vector3 pos, Framework.EntityLookup lookup, Creature src = null)
        {
            var hitact = action.hitact;
            var hiteff = action.hiteff;
            if (hitact == null && hiteff == null)
            {
                return;
            }

            if (ent == null)
            {
                return;
            }

            if (action.flySpeed > 0 && src != null)
            {
                var diff = (src.ThisTransform.position - ent.ThisTransform.position).magnitude;
                var delay = diff / action.flySpeed * 0.01f;
                CreaturePtr ptr = ent.ThisWeakPtr;
                CreaturePtr srcptr = CreaturePtr.emptyptr;
                if (src) 
                    srcptr = src.ThisWeakPtr;
                lookup.AddDelayCallback(delay,() =>
                {
                    if (ptr.IsVaild)
                    {
                        var entA = ptr.Object;
                        var entB = srcptr.Object;
                        DOPlayHitEffect(entA, hitact, hiteff, pos, entA.EffectLODLevel, action.id, entB, lookup);
                    }
                });
            }
            else
            {
                DOPlayHitEffect(ent, hitact, hiteff, pos, ent.EffectLODLevel, action.id, src, lookup);
            }
        }

        public static void DOPlayHitEffect(Creature ent, List<int> hitact, List<int> hiteff, Vector3 pos, int EffectLODLevel, int actionid, Creature caster, Framework.EntityLookup lookup)
        {
            if (hitact != null)
            {
                _PlayHitAct(hitact, ent, caster);
            }
            if (hiteff != null)
            {
                PlayerCollideEffect(hiteff, pos, EffectLODLevel, ent, lookup, caster);
            }
        }

        public static void PlayerCollideEffect(List<int> param, Vector3 pos, int EffectLODLevel, Creature ent, Framework.EntityLookup lookup, Creature caster = null)
        {
            if (param == null)
            {
                return;
            }

            if (ent && !ent.IsEnableCollideEffect)
            {
                return;
            }

            var effPosType = eHitEffectPositionType.eNone;
            var effid = 0;
            if (param.Count < 2)
            {
                effid = param[0];
            }
            else
            {
                effPosType = (eHitEffectPositionType)param[0];
                if (param.Count > 2)
                {
                    effid = param[UnityEngine.Random.Range(1, param.Count)];
                    if (effid == 0)
                    {
                        // 随机到0则没有特效
                        return;
                    }
                }
                else
                {
                    effid = param[1];
                }
            }

            switch (effPosType)
            {
                case eHitEffectPositionType.eGround:
                    {
                        var effectObject = GameEffectMgr.Instance.PlayEffect(effid, EffectLODLevel, 0, eParticleLifeEndEvent.eDestroy, null, true);
                        if (effectObject == null)
                        {
                            return;
                        }
                        RaycastHit hit;
                        if (lookup.DetectGroundRaycastHit(pos.x, pos.z, out hit))
                        {
                            Vector3 p = hit.point;
                            pos.y = p.y;
                        }
                        effectObject.transform.position = pos;
                    }
                    break;

                case eHitEffectPositionType.eFollowGroundNoRotation:
                    {
                        if (ent == null)
                        {
                            return;
                        }

                        {
                            var effObj = GameEffectMgr.Instance.PlayEffect(effid, EffectLODLevel, 0, eParticleLifeEndEvent.eDestroy, null, true);
                            if (effObj == null)
                            {
                                return;
                            }

                            var move = effObj.AddAttachMovement(EffectMoveType.eEffectMoveAttach);
                            move.SupportRotation = false;
                            move.SetTracing(ent.ThisWeakPtr);
                            move.Run();
                        }
                    }
                    break;

                case eHitEffectPositionType.eFaceToCaseter:
                    {
                        var effectObject = GameEffectMgr.Instance.PlayEffect(effid, EffectLODLevel, 0, eParticleLifeEndEvent.eDestroy, null, true);
                        if (effectObject == null) 
                        {
                            return;
                        }

                        effectObject.transform.position = pos;
                        if (caster != null && caster.ThisWeakPtr != null)
                        {
                            var casterPos = caster.transform.position;
                            casterPos.y = pos.y;
                            effectObject.transform.LookAt(casterPos);
                        }
                    } 
                    break;

                default:
                    {
                        var effectObject = GameEffectMgr.Instance.PlayEffect(effid, EffectLODLevel, 0, eParticleLifeEndEvent.eDestroy, null, true);
                        if (effectObject == null)
                        {
                            return;
                        }
                        effectObject.transform.position = pos;
                    }
                    break;
            }
        }

        private static bool _PlaySkillActionEffectWithOutMovement(Creature src, Creature dst, ConfigData.skillconfig config,
            ConfigData.skillaction action, float x, float z, bool positionOnly, Framework.EntityLookup lookup)
        {
            var effpos = action.effpos;
            var startPos = Vector3.zero;

            switch ((eSkillRangeCenter)action.rangeCenter)
            {
                case eSkillRangeCenter.ePos:
                case eSkillRangeCenter.eTargetPos:
                case eSkillRangeCenter.eSelfPos:
                    {
                        var y = 0.0f;
                        RaycastHit hit;
                        
                        if (lookup.DetectGroundRaycastHit(x, z, out hit))
                        {
                            y = hit.point.y;
                        }
                        startPos = new Vector3(x, y, z);
                        }
                    break;

                case eSkillRangeCenter.eTarget:
                    if (dst != null)
                    {
                        startPos = dst.transform.position;
                    }
                    else
                    {
                        startPos = src.transform.position;
                    }
                    break;

                default:
                    startPos = src.transform.position;
                    break;
            }

            // 施法者offset位置
            if (effpos != null)
            {
                var effpos_rot = Quaternion.LookRotation(src.ThisTransform.forward) * action.startPos;
                startPos = startPos + effpos_rot;
            }

            if (action.effid.Count == 1)
            {
                var effObj = GameEffectMgr.Instance.AllocEffectObject();
                effObj.transform.position = startPos;

                GameEffectMgr.Instance.PlayEffect(effObj, action.effid[0], src.EffectLODLevel, lookup.gameObject.layer, eParticleLifeEndEvent.eDestroy, null, true);
            }
            else if (action.effid.Count >= 2)
            {
                var type = (eEffectFaceType)action.effid[1];
                var src_pos = src.transform.position;
                Vector3 dst_pos = src_pos;
                if (dst != null)
                {
                    dst_pos = dst.transform.position;
                }

                switch (type)
                {
                    case eEffectFaceType.eFaceToCaseter:
                        {
                            var effObj = GameEffectMgr.Instance.AllocEffectObject();
                            effObj.transform.position = startPos;
                            effObj.transform.rotation = Quaternion.LookRotation((src_pos - dst_pos).normalized);

                            GameEffectMgr.Instance.PlayEffect(effObj, action.effid[0], src.EffectLODLevel, lookup.gameObject.layer, eParticleLifeEndEvent.eDestroy, null, true);
                        }
                        break;

                    case eEffectFaceType.eFaceToTarget:
                        {
                            var effObj = GameEffectMgr.Instance.AllocEffectObject();
                            effObj.transform.position = startPos;
                            effObj.transform.rotation = Quaternion.LookRotation((dst_pos - src_pos).normalized);

                            GameEffectMgr.Instance.PlayEffect(effObj, action.effid[0], src.EffectLODLevel, lookup.gameObject.layer, eParticleLifeEndEvent.eDestroy, null, true);
                        }
                        break;

                    default:
                        {
                            var effObj = GameEffectMgr.Instance.AllocEffectObject();
                            effObj.transform.position = startPos;

                            GameEffectMgr.Instance.PlayEffect(effObj, action.effid[0], src.EffectLODLevel, lookup.gameObject.layer, eParticleLifeEndEvent.eDestroy, null, true);
                        }
                        break;
                }
            }

            return true;
        }

        private static bool _PlaySkillActionEffect(Creature src, Creature dst, ConfigData.skillconfig config, ConfigData.skillaction action,
            float x, float z, bool positionOnly, Framework.EntityLookup lookup, int hitindex = 0, int hitcount = 0)
        {
            var effact = action.effact;
            if (effact == null && null == action.ballistics)
            {
                return _PlaySkillActionEffectWithOutMovement(src, dst, config, action, x, z, positionOnly, lookup);
            }

            var effpos = action.effpos;
            var startPos = Vector3.zero;
            var endPos = Vector3.zero;
            var needTargetButNotTarget = false;

            startPos = src.transform.position;
            if (dst == null)
            {
                positionOnly = true;
                if (config.runActionWhenNoTarget > 0 &&
                    (int) action.rangeCenter == (int)eSkillRangeCenter.eTarget)
                {
                    needTargetButNotTarget = true;
                }
            }

            // 施法者offset位置
            if (effpos != null)
            {
                var effpos_rot = Quaternion.LookRotation(src.ThisTransform.forward) * action.startPos;
                startPos = startPos + effpos_rot;
            }

            // 目标的x/z坐标专用于飞行道具计算路径用
            if (positionOnly)
            {
                var y = 0.0f;
                if (needTargetButNotTarget)
                {
                    y = startPos.y;
                }
                else
                {
                    RaycastHit hit;
                    if (lookup.DetectGroundRaycastHit(x, z, out hit))
                    {
                        y = hit.point.y;
                    }
                }

                endPos = new Vector3(x, y, z);
            }
            else
            {
                if (dst != null)
                {
                    endPos = dst.transform.position;
                }
            }

            GameEffectMgr effMgr = GameEffectMgr.Instance;
            EffectObjectBase effObj = null;

            if (!string.IsNullOrEmpty(action.get_effect_guid))
            {
                if (!effMgr.FindEffectByGUID(src, action.get_effect_guid, hitindex, out effObj))
                {
#if DEBUG
                    {
                        Debugger.LogFast("get_effect_guid not found: {0} {1}", action.id, action.get_effect_guid);
                    }
#endif
                    return false;
                }

                effObj.DettachMovement();
            }
            else
            {
                effObj = effMgr.AllocEffectObject();
                if (!string.IsNullOrEmpty(action.set_effect_guid))
                {
                    effObj.userID = GameEffectMgr.MarkGUID(src, action.set_effect_guid, hitindex);
                }
            }

            if (action.effid.Count == 1)
            {
                effObj.transform.position = startPos;
                GameEffectMgr.Instance.PlayEffect(effObj, action.effid[0], src.EffectLODLevel, lookup.gameObject.layer, eParticleLifeEndEvent.eDestroy, null, true);
            }
            else
            {
                var type = (eEffectFaceType) action.effid[1];
                var src_pos = src.transform.position;
                Vector3 dst_pos = endPos;
                if (dst != null)
                {
                    dst_pos = dst.transform.position;
                }

                switch (type)
                {
                    case eEffectFaceType.eFaceToCaseter:
                        effObj.transform.position = startPos;
                        effObj.transform.rotation = Quaternion.LookRotation(src_pos - dst_pos);
                        GameEffectMgr.Instance.PlayEffect(effObj, action.effid[0], src.EffectLODLevel, lookup.gameObject.layer, eParticleLifeEndEvent.eDestroy, null, true);
                        break;

                    case eEffectFaceType.eFaceToTarget:
                        effObj.transform.position = startPos;
                        effObj.transform.rotation = Quaternion.LookRotation(dst_pos - src_pos);
                        GameEffectMgr.Instance.PlayEffect(effObj, action.effid[0], src.EffectLODLevel, lookup.gameObject.layer, eParticleLifeEndEvent.eDestroy, null, true);
                        break;

                    default:
                        effObj.transform.position = startPos;
                        GameEffectMgr.Instance.PlayEffect(effObj, action.effid[0], src.EffectLODLevel, lookup.gameObject.layer, eParticleLifeEndEvent.eDestroy, null, true);
                        break;
                }
            }

            var speed = action.flySpeed * 0.01f;

            EffectMoveBase move = null;

            if (action.ballistics == null)
            {
                move = EffectMoveCreator.Create(effObj, effact, startPos, endPos, dst, hitindex, hitcount, speed);
            }
            else
            {
                move = EffectMoveCreator.Create(effObj, action, startPos, endPos, dst, hitindex, hitcount, speed);
            }

            var effptr = effObj.ThisWeakPtr;
            var srchandle = src.Handle;
            var hiteff = action.hiteff;
            var effid_arrive = action.effid_arrive;
            if (action.effact_reverse)
            {
                PlayerCollideEffect(hiteff, src.GetHitMassCenter(), src.EffectLODLevel, src, lookup);
                hiteff = null;       
                if (hitindex > 0)
                {
                    effid_arrive = null;
                }
            }

            if (dst != null)
            {
                var LODLevel = dst.EffectLODLevel;
                if (move.HasCollisionEvent)
                {
                    var targetPtr = dst.ThisWeakPtr;
                    move.onCollision = (pos) =>
                    {
                        if (effptr.IsVaild)
                            effptr.Object.RequestSleep();

                        Creature target = null;
                        if (targetPtr.IsVaild)
                        {
                            target = targetPtr.Object;
                            if (action.delayFly > 0)
                            {
                                lookup.HandleFlyHit(srchandle, target, (uint) config.id);
                            }
                        }

                        if (hiteff != null)
                        {
                            PlayerCollideEffect(hiteff, pos, LODLevel, target, lookup);
                        }
                        else if (effid_arrive != null)
                        {
                            PlayerCollideEffect(effid_arrive, pos, LODLevel, target, lookup);
                        }
                    };
                }
            }

            if (move.HasTimeoutEvent)
            {
                var LODLevel = src.EffectLODLevel;
                move.onTimeout = (pos) =>
                {
                    if (effptr.IsVaild)
                        effptr.Object.RequestSleep();

                    if (effid_arrive != null)
                    {
                        PlayerCollideEffect(effid_arrive, pos, LODLevel, null, lookup);
                    }
                    else if(needTargetButNotTarget)
                    {
                        PlayerCollideEffect(hiteff, pos, LODLevel, null, lookup);
                    }
                };
            }

            move.Run();
            return false;
        }

        public enum eHitEffectPositionType
        {
            eNone,
            eGround, //贴地
            eFollowGroundNoRotation, //贴地且跟随，没有旋转
            eFaceToCaseter, // 面向施法者
        }
    }
}
