/*
 * Static helpers that start, place and stop effects through the shared GameEffectMgr and return
 * the effect's integer handle, or 0 when nothing was created. The pooled flag chooses PlayEffect,
 * with load priority eMid, over ShowEffect. Creature effects are placed by copying a position, by
 * parenting to the creature or a named attachment point, or by following through an attach
 * movement; the world and UI variants take a position, rotation, parent, scale or sort layer
 * instead. Effects can be tagged with a mark string so that StopEffectByMark stops the whole set,
 * and a small layer-to-effect table is kept for lookup.
 */
using GameLogic;
using GameEffects;
using UnityEngine;
using UnityCommon;
using LuaInterface;

namespace Framework
{
    public static class EffectInterface
    {
        /// <summary>
        /// 直接在玩家身上，继承玩家xz坐标，y必须为0 ,a
        /// </summary>
        /// <param name="who"></param>
        /// <param name="id"></param>
        /// <param name="lodlevel"></param>
        public static int PlayEffect_Creature_Position(Creature who, int id, int lodlevel, bool pooled)
        {
            EffectObjectBase pe = null;
            if (pooled)
                pe = SharedSingletonBehaviour<GameEffectMgr>.Instance.PlayEffect(id, lodlevel, 0, eParticleLifeEndEvent.eDestroy, null, true,AssetBundleBuilder.eABLoadPriority.eMid);
            else
                pe = SharedSingletonBehaviour<GameEffectMgr>.Instance.ShowEffect(id, lodlevel, 0, eParticleLifeEndEvent.eDestroy, null);

            if (pe != null)
            {
                pe.transform.position = who.transform.position;
            }
            return pe != null ? pe.Handle : 0;
        }
        //XZ & height
        public static int PlayEffect_Creature_Transform(Creature who, int id, int lodlevel, bool pooled,string HPName, bool positionOnly = false)
        {
            EffectObjectBase pe = null;
            if (pooled)
                pe = SharedSingletonBehaviour<GameEffectMgr>.Instance.PlayEffect(id, lodlevel, 0, eParticleLifeEndEvent.eDestroy, null, true, AssetBundleBuilder.eABLoadPriority.eMid);
            else
                pe = SharedSingletonBehaviour<GameEffectMgr>.Instance.ShowEffect(id, lodlevel, 0, eParticleLifeEndEvent.eDestroy, null);

            if (pe != null)
            {
                Transform trans = pe.transform;
                if(string.IsNullOrEmpty(HPName))
                {
                    trans.SetParent(who.transform, false);
                    if (positionOnly)
                        trans.SetParent(null, true);	//retain world position
                }
                else
                {
                    Transform point = who.actor.GetAttachmentPoint(HPName, false);
                    if(point != null)
                    {
                        trans.SetParent(point.transform, false);
                    }
                    else
                    {
                        trans.SetParent(who.transform, false);
                    }
                    if (positionOnly)
                        trans.SetParent(null, true);	//retain world position

                }
            }
            return pe != null ? pe.Handle : 0;
        }
        //跟随
        public static int PlayEffect_Creature_Follow(Creature who, int id, int lodlevel, bool pooled)
        {
            EffectObject pe = null;
            if (pooled)
                pe = SharedSingletonBehaviour<GameEffectMgr>.Instance.PlayEffect(id, lodlevel, 0, eParticleLifeEndEvent.eDestroy, null, true, AssetBundleBuilder.eABLoadPriority.eMid);
            else
                pe = SharedSingletonBehaviour<GameEffectMgr>.Instance.ShowEffect(id, lodlevel, 0, eParticleLifeEndEvent.eDestroy, null);
            if (pe != null)
            {
                Transform trans = pe.transform;
                // Parenting and detaching at once puts the effect at the creature's pose in world
                // space. The attach movement then traces the creature through its weak pointer
                // rather than through the transform hierarchy.
                trans.SetParent(who.transform, false);
                trans.SetParent(null, true);	//retain world position
                EffectMoveBase move = pe.AddAttachMovement(EffectMoveType.eEffectMoveAttach);
                move.SetTracing(who.ThisWeakPtr);
            }
            return pe != null ? pe.Handle : 0;
        }

        /// <summary>
        /// Lua：播放角色特效，xz=me;y_offset=0
        /// </summary>
        /// <param name="who"></param>
        /// <param name="id"></param>
        /// <returns></returns>
        public static int PlayEffect_Player_Position(GameLogic.PlayerAvatar who, int id, int lodlevel, bool pooled)
        {
            // Player variants pass straight through to the creature versions, since a PlayerAvatar
            // is accepted where a Creature is expected.
            return PlayEffect_Creature_Position(who, id, lodlevel, pooled);
        }

        public static int PlayEffect_Player_Transform(GameLogic.PlayerAvatar who, int id, int lodlevel, bool pooled, string HPName, bool posonly)
        {
            return PlayEffect_Creature_Transform(who, id, lodlevel, pooled, HPName, posonly);
        }


        /// <summary>
        /// 播放角色特效，xz=me，y_offset继承角色y坐标
        /// </summary>
        /// <param name="who"></param>
        /// <param name="id"></param>
        /// <param name="lodlevel"></param>
        public static int PlayEffect_Player_Follow(GameLogic.PlayerAvatar who, int id, int lodlevel, bool pooled)
        {
            return PlayEffect_Creature_Follow(who, id, lodlevel, pooled);
        }
        //-------------------------------------------------------------------------
        public static void SleepEffect(int id, bool DetachOnRemove = false)
        {
            SharedSingletonBehaviour<GameEffects.GameEffectMgr>.Instance.SleepEffect(id, false);
        }
        //-------------------------------------------
        public static int EntityPlayEffect(long handle, string hangpoint, int effectID)
        {
            // EntityManager resolves the entity handle and the hang point, and its return value is
            // passed through unchanged.
            return GameLogic.EntityManager.Instance.PlayEffect(handle, hangpoint, effectID);
        }
        //-------------------------------------------
        public static void StopEffect(int id)
        {
            // Stops one effect by the handle returned from the Play methods.
            SharedSingletonBehaviour<GameEffects.GameEffectMgr>.Instance.StopEffect(id);
        }

        public static void StopAllEffect()
        {
            SharedSingletonBehaviour<GameEffects.GameEffectMgr>.Instance.StopAllEffect();
        }


        //-----------------------------------------------------------------------------------------------

        /// <summary>
        /// 3D定位特效
        /// </summary>
        /// <returns>The @world.</returns>
        /// <param name="id">Identifier.</param>
        /// <param name="p">世界坐标</param>
        /// <param name="r">角度，等效欧拉角，但是Lua无法使用四元数</param>
        public static int PlayEffect_World(int id, Vector3 p, Vector3 r, int lod = 0)
        {
            // Always uses the pooled PlayEffect with the given lod; r is applied as Euler angles
            // in degrees to localRotation.
            EffectObject obj = SharedSingletonBehaviour<GameEffects.GameEffectMgr>.Instance.PlayEffect(id, lod, 0, eParticleLifeEndEvent.eDestroy, null, true, AssetBundleBuilder.eABLoadPriority.eMid);
            if (obj != null)
            {
                obj.transform.position = p;
                obj.transform.localRotation = Quaternion.Euler(r);
                return obj.Handle;
            }
            return 0;
        }

        /// <summary>
        /// 传入xy平面坐标，自动检索高度
        /// </summary>
        /// <returns>The @world XZ.</returns>
        /// <param name="id">Identifier.</param>
        /// <param name="x">The x coordinate.</param>
        /// <param name="z">The z coordinate.</param>
        /// <param name="r">R.</param>
        /// <param name="lod">Lod.</param>
        public static int PlayEffect_WorldXZ(int id, float x, float z, Vector3 r, int lod = 0)
        {
            Vector3 pp = new Vector3(x, 0, z);

            // Height starts at 0 and is replaced by the ground height GridMap finds at x, z: for x
            // 10, z 4 and ground at 2.5, the effect is placed at (10, 2.5, 4).
            AStarPathFinder.GridMap.Instance.DetectGround(x, z, out pp.y);

            EffectObject obj = SharedSingletonBehaviour<GameEffects.GameEffectMgr>.Instance.PlayEffect(id, lod, 0, eParticleLifeEndEvent.eDestroy, null, true, AssetBundleBuilder.eABLoadPriority.eMid);
            if (obj != null)
            {
                obj.transform.position = pp;
                obj.transform.localRotation = Quaternion.Euler(r);
                return obj.Handle;
            }
            return 0;
        }

        public static int PlayEffect_UI(int id, Transform paren, float Scale, int lod = 0, bool isWorldPos = true)
        {
            // lod is unused here.
            EffectObject obj = SharedSingletonBehaviour<GameEffects.GameEffectMgr>.Instance.PlayUIEffect(id, paren, isWorldPos, eParticleLifeEndEvent.eDestroy, null, true, AssetBundleBuilder.eABLoadPriority.eMid);
            if (obj != null)
            {
                // The scale is uniform, e.g. 2 gives (2, 2, 2).
                obj.SetLocalScale(new Vector3(Scale, Scale, Scale));
                return obj.Handle;
            }
            return 0;
        }

        public static int PlayEffect_UIEX(int id, Transform paren, string sortLayerID, int sortOrder)
        {
            EffectObject obj = SharedSingletonBehaviour<GameEffects.GameEffectMgr>.Instance.PlayUIEffectEx(id, paren, sortLayerID, sortOrder, eParticleLifeEndEvent.eDestroy, null, true, AssetBundleBuilder.eABLoadPriority.eMid);
            if (obj != null)
            {
                // UIEX effects always get unit scale; their sorting comes from the layer name and
                // order passed in.
                obj.SetLocalScale(Vector3.one);
                return obj.Handle;
            }
            return 0;
        }


        /// <summary>
        /// 播放某一个特效，并将把该特效添加到某一个集合中（通过string进行标记）
        /// </summary>
        /// <param name="mask"></param>
        /// <param name="id"></param>
        /// <param name="paren"></param>
        /// <param name="Scale"></param>
        /// <param name="lod"></param>
        /// <param name="isWorldPos"></param>
        /// <returns></returns>
        public static int PlayEffect_UIByMark(string mark, int id, Transform paren, float Scale, int lod = 0, bool isWorldPos = true)
        {
            EffectObject obj = SharedSingletonBehaviour<GameEffects.GameEffectMgr>.Instance.PlayUIEffect(id, paren, isWorldPos, eParticleLifeEndEvent.eDestroy, null, true, AssetBundleBuilder.eABLoadPriority.eMid);
            if (obj != null)
            {
                obj.SetLocalScale(new Vector3(Scale, Scale, Scale));
                // The handle is added under mark only after a successful play, so a failed play
                // leaves the mark's set unchanged.
                SharedSingletonBehaviour<GameEffects.GameEffectMgr>.Instance.AddEffectToMask(mark, obj.Handle);
                return obj.Handle;
            }
            return 0;
        }

        /// <summary>
        /// 播放某一个特效，并将把该特效添加到某一个集合中（通过string进行标记）
        /// </summary>
        /// <param name="mask"></param>
        /// <param name="id"></param>
        /// <param name="paren"></param>
        /// <param name="sortLayerID"></param>
        /// <param name="sortOrder"></param>
        /// <returns></returns>
        public static int PlayEffect_UIEXByMark(string mark, int id, Transform paren, string sortLayerID, int sortOrder)
        {
            // A null or empty mark returns -1 without playing, which is distinct from 0, the value
            // for a failed play.
            if (string.IsNullOrEmpty(mark))
            {
                return -1;
            }

            EffectObject obj = SharedSingletonBehaviour<GameEffects.GameEffectMgr>.Instance.PlayUIEffectEx(id, paren, sortLayerID, sortOrder, eParticleLifeEndEvent.eDestroy, null, true, AssetBundleBuilder.eABLoadPriority.eMid);
            if (obj != null)
            {
                obj.SetLocalScale(Vector3.one);
                SharedSingletonBehaviour<GameEffects.GameEffectMgr>.Instance.AddEffectToMask(mark, obj.Handle);
                return obj.Handle;
            }
            return 0;
        }
        
        /// <summary>
        /// 终止一个集合中的特效
        /// </summary>
        /// <param name="mask"></param>
        public static void StopEffectByMark(string mark)
        {
             // Stops every effect that was registered under mark through AddEffectToMask.
             SharedSingletonBehaviour<GameEffects.GameEffectMgr>.Instance.StoryEffectByMask(mark);
        }
        /// <summary>
        /// 停止一个列表中对应集合的特效
        /// </summary>
        /// <param name="maskArray"></param>
        public static void StopEffectByMarkList(string[] maskArray)
        {
            // A null array is a no-op; otherwise each mark is stopped in array order.
            if (maskArray != null)
            {
                for (int i = 0; i < maskArray.Length; ++i )
                {
                    SharedSingletonBehaviour<GameEffects.GameEffectMgr>.Instance.StoryEffectByMask(maskArray[i]);
                }
            }
        }

        public static void DestroyDetachingEffect()
        {
            SharedSingletonBehaviour<GameEffects.GameEffectMgr>.Instance.DestroyDetachingEffect();
        }

        /// <summary>
        /// Maps a layer to an effect id. Setting a layer again overwrites its entry, and looking up
        /// a layer that was never set returns 0, the same value the Play methods return when no
        /// effect was created.
        /// </summary>
        static System.Collections.Generic.Dictionary<int, int> s_downloadEffectOfLayer = new System.Collections.Generic.Dictionary<int, int>();
        public static void SetDowloadEffectOfLayer(int layer, int effectID)
        {
            s_downloadEffectOfLayer[layer] = effectID;
        }

        [NoToLuaAttribute]
        public static int GetDowloadEffectOfLayer(int layer)
        {
            int ret;
            // TryGetValue avoids the exception that the indexer throws for a missing key.
            if(s_downloadEffectOfLayer.TryGetValue(layer, out ret))
                return ret;
            return 0;
        }

    }





}
