/*
 * Networked scene object, such as a trap, whose visible body is a pooled effect parented under it
 * rather than an actor model. It positions itself from the synced attributes and moves either
 * along a configured path interpolated each frame (move type 5) or through server move commands on
 * the command layers. Visibility of the body depends on the owner, which may be the local player,
 * a teammate or another trap, and on the AI state, with spawning bodies hidden after a delay.
 * Death sleeps the body effect, despawning destroys it, and buff calls are refused.
 */
using System.Collections;
using System.Collections.Generic;
using AdvancedInspector;
using AStarPathFinder;
using ConfigData;
using Framework;
using GameEffects;
using GameState;
using GameState.Command;
using NetWorkUnit;
using StateEffect;
using UnityCommon;
using UnityEngine;


namespace GameLogic
{    
    public class SceneTrap : Creature
    {
        #region 属性
        [Inspect, Group("网络数据"), Descriptor(Name = "属性")]
        public NetWorkUnit.monster_attr attribute;
        /// <summary>
        /// The effect instance used as the visible body; set in InitVisible and released on death,
        /// despawn or delayed hide.
        /// </summary>
        public EffectObjectBase mSOBody = null;

        [Group("Obj路径"), Descriptor(Name = "路径ID")]
        public int PathID = 0;

        [Group("Obj路径"), Descriptor(Name = "当前点ID")]
        public int PathIndex = 0;

        [Group("Obj路径"), Descriptor(Name = "已经移动的距离")]
        public float PathMoved = 0;

        [Group("Obj路径"), Descriptor(Name = "路径")]
        public PathInfomation Path = null;

        [Group("Obj路径"), Descriptor(Name = "起始点")]
        public Vector2 PathStart = Vector2.zero;

        #endregion
       
        #region 通用接口实现
        public override Collider ThisCollider
        {
            get
            {
                // Reports no collider.
                return null;
            }
        }

        #endregion

        #region NetworkSyncAction

        public override void Relocate()
        {
            float scale = 0.01f;
            float x = attribute.x * scale;
            float z = attribute.y * scale;


            _SetLocationXZ(x, z);

            MoveSpeed = attribute.moveSpeed * scale;
        }

        public override bool CommandDead(int kick, bool dispear, long killer)
        {
            // The body is moved out from under this object and put to sleep, so it can outlive the
            // trap; the base dead flow is not run and the call always reports success.
            if (mSOBody != null)
            {
                mSOBody.transform.SetParent(ThisTransform.parent);
                mSOBody.RequestSleep(true);
                mSOBody = null;
            }

            return true;
        }

        protected override void DespawnSelf(float delay = 0)
        {
            if (mSOBody != null)
            {
                mSOBody.DestroyEffect();
                mSOBody = null;
            }

            DestroyObject(gameObject, delay);
        }

        protected override void DespawnSelfImmediate()
        {
            if (mSOBody != null)
            {
                mSOBody.DestroyEffect();
            }
            DestroyImmediate(gameObject);
        }
        #endregion

        #region otherand servant 移動同步方式

        protected override bool ServerMove(Vector3 pos)
        {
            AnyCommandMove runCommand = AnyCommandMove.Create();
            // Prepares runtime action managers up to the move command's layer before the command
            // is run.
            CreateMainActionManagerInRuntime(runCommand.CommandLayer + 1);
            runCommand.Init(this, (int)eActorAction.AC_RUN, (int)eCommandPriority.eCP_1, pos, 0);
            RunCommand(runCommand);
            return true;
        }

        public override bool CommandServerWalk(Vector3 pos, int animatorID = 1, bool IsDirectional = false)
        {
            return ServerMove(pos);
        }
        
        protected override void StopMoveCommand(bool restoreIdle = false)
        {
            // Always stops command layer 1, regardless of restoreIdle.
            StopCommand(1);
        }
        
        #endregion


        protected override void Update()
        {

            // Path movement takes over while a usable path exists (two or more points and a
            // positive distance); command updates run only when there is none.
            if (Path != null && Path.points.Count > 1 && Path.distance > 0)
            {
                PathMoved += Time.deltaTime * mMoveSpeed;
                CaculateMoved();
            }
            else if (mCommandLayers != null)
            {
                OnCommandUpdate();
            }
        }

        #region Path

        /// <summary>
        /// Point weights act as cumulative fractions of the path distance. With a distance of 10,
        /// PathMoved 4 and weights 0, 0.5 and 1, percent is 0.4, so point 1 is chosen and per = 0.4
        /// / 0.5 = 0.8, placing the trap 80% of the way from point 0 to point 1. Reaching 100%
        /// snaps to the last point and clears Path.
        /// </summary>
        public void CaculateMoved()
        {
            float percent = PathMoved / Path.distance;
            List<PathPoint> points = Path.points;
            if (percent >= 1)
            {
                percent = 1f;
                Vector2 end = points[points.Count - 1].position;
                _SetLocationXZ(PathStart.x + end.x, PathStart.y + end.y);
                Path = null;
                return;
            }

            // The scan starts at PathIndex, which must be at least 1 because the previous point is
            // read.
            for (int i = PathIndex; i < points.Count; i++)
            {
                PathPoint point = points[i];

                if (percent < point.weight)
                {
                    PathPoint lastPoint = points[i - 1];

                    float slunt = point.weight - lastPoint.weight;
                    float sln = percent - lastPoint.weight;
                    float per = sln / slunt;
                    Vector2 dis = Vector2.Lerp(lastPoint.position, point.position, per);
                    _SetLocationXZ(PathStart.x + dis.x, PathStart.y + dis.y);
                    PathIndex = i;
                    break;
                }
            }
        }

        /// <summary>
        /// ctx and cty are the current position and moved is the distance already covered, all in
        /// hundredths; the current position also becomes the path origin.
        /// </summary>
        public void RunPath(int ctx, int cty, int stx, int sty, int id, int moved)
        {
            attribute.x = ctx;
            attribute.y = cty;
            Relocate();
            PathStart = new Vector2((ctx * 0.01f), (cty * 0.01f));
            PathID = id;
            PathMoved = moved * 0.01f;
            Path = CommonConfigModel.GetPath(PathID);
            PathIndex = 1;
        }

        public override int AddBuffer(otherPlayerbufferStruct buff)
        {
            Debug.LogWarningFormat("unable to add buff to obj");
            return -1;
        }

        public override void RemoveBuffer(long handle)
        {
            Debug.LogWarningFormat("unable to remove buff to obj");
        }

        #endregion

        #region Editor
        protected override void OnDrawGizmosSelected()
        {
            base.OnDrawGizmosSelected();
            if (Path != null)
            {
                var map = GridMap.Instance;

                Vector3 lastPos = new Vector3(PathStart.x + Path.points[0].position.x, 0, PathStart.y + Path.points[0].position.y);
                if (map != null)
                {
                    map.DetectGround(lastPos.x, lastPos.z, out lastPos.y);

                }

                DebugExtension.DrawCircle(lastPos, Color.red, 0.5f);
                for (int i = 1; i < Path.points.Count; i++)
                {
                    var lastSource = Path.points[i - 1];
                    var source = Path.points[i];

                    Vector3 lastTarget = new Vector3(PathStart.x + lastSource.position.x, 0, PathStart.y + lastSource.position.y);
                    if (map != null)
                    {
                        map.DetectGround(lastTarget.x, lastTarget.z, out lastTarget.y);

                    }

                    Vector3 target = new Vector3(PathStart.x + source.position.x, 0, PathStart.y + source.position.y);
                    if (map != null)
                    {
                        map.DetectGround(target.x, target.z, out target.y);
                    }

                    Gizmos.color = Color.yellow;
                    Gizmos.DrawLine(lastTarget, target);
                    DebugExtension.DrawCircle(target, Color.red, 0.5f);
                }
            }
        }
        #endregion
        #region 初始化
        public override void InitProperty()
        {
            base.InitProperty();

            // Move type 5 means path movement: npc_func holds the path id and title holds the
            // distance already moved, and a negative title means only placing the trap.
            if (attribute.movetype == 5)
            {
                PathID = (int)attribute.npc_func;

                if (attribute.title >= 0)
                {
                    RunPath(attribute.x, attribute.y, attribute.tx, attribute.ty, PathID, (int)attribute.title);
                }
                else
                {
                    Relocate();
                }
            }
            else
            {
                Relocate();
            }
        }

        /// <summary>
        /// No owner means visible. An owner matching the local player is visible, another avatar's
        /// trap is visible only to a teammate with a non-zero team, and a trap owned by a trap is
        /// visible. The trap is hidden when there is no local player or the owner is not found.
        /// </summary>
        private bool _IsBodyVisible()
        {



            if (attribute.owner > 0)
            {
                if (PlayerAvatarControl.HasPlayer)
                {
                    if (PlayerAvatarControl.PlayerAvatar.Handle == attribute.owner)
                    {
                        return true;
                    }

                    Creature owner = null;
                    if (EntityManager.Instance.FindEntity(attribute.owner, out owner))
                    {
                        if (owner.EntityType == eEntityType.ENTITY_AVATAR_OTHER)
                        {
                            uint id = PlayerAvatarControl.PlayerAvatar.attribute.teamId;
                            if (id == 0)
                            {
                                return false;
                            }

                            actor_attr attr = owner.EntityAttr as actor_attr;
                            if (attr != null)
                            {
                                return attr.teamId == id;
                            }
                        }
                        else if (owner.EntityType == eEntityType.ENTITY_SCENETRAP)
                        {
                            return true;
                        }

                        return false;
                    }
                }

                return false;
            }

            return true;
        }

        /// <summary>
        /// Puts the body to sleep after the delay and drops the reference, so later death or
        /// despawn does not touch it.
        /// </summary>
        IEnumerator DelayHide(float time)
        {
            yield return new WaitForSeconds(time);
            if (mSOBody != null)
            {
                mSOBody.RequestSleep(true);
                mSOBody = null;
            }
        }

        public override void InitVisible()
        {
          

            // A spawning trap always shows its body, but one not visible to this player is hidden
            // after SceneTrapHideDelay. An idle trap shows only when visible to this player, and
            // other states always show.
            SceneTrapAIState state = (SceneTrapAIState)attribute.entity_ai_state;
            bool visible = true;
            float delay = 0;
            switch (state)
            {
                case SceneTrapAIState.Spawn:
                    {
                        if (_IsBodyVisible())
                        {
                            delay = 0;
                        }
                        else
                        {
                            delay = EntityDefines.SceneTrapHideDelay;
                        }

                        

                    }
                    break;
                    case SceneTrapAIState.Idle:
                    {
                        visible = _IsBodyVisible();
                    }
                    break;
            }

            if (visible)
            {

                if (attribute.body != 0)
                {
                    GameEffectMgr GameEffectMgr = SharedSingletonBehaviour<GameEffectMgr>.Instance;
                    mSOBody = GameEffectMgr.PlayEffect(attribute.body, EffectLODLevel, gameObject.layer);
                    if (mSOBody != null)
                    {
                        mSOBody.transform.SetParent(ThisTransform, false);
                    }

                    // Effects that disable rotation turn off direction support, and the target
                    // direction is pinned to the current one so the trap does not turn.
                    SupportDIR = !GameEffectMgr.EffectInfoDict.Get(attribute.body, true).disableRotation;
                    if(!SupportDIR)
                    {
                        TargetDir = Dir;
                    }

                }

                // The direction is applied even when the attribute carries no body.
                ChangeDir(attribute.dir, false);

                if (delay > 0)
                {
                    StartCoroutine(DelayHide(delay));
                }
            }
        }

        #region 数据初始化

        public override void InitFinish()
        {
        }

        public override void InitWithAttr(entity_attr attr)
        {
            // The generic entity attribute is stored and cast to monster_attr; when the cast
            // fails, attribute stays null.
            SetEntityAttr(attr);
            attribute = mEntityAttr as monster_attr;
        }
        #endregion
        #endregion
    }
}
