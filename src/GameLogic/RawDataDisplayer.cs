/*
 * Inspector-driven debug panel with buttons that check whether a 2D path exists between two chosen
 * points and send the current player walking to a terrain-snapped target. Read-only views show a
 * held raw data object and the sprite table from SpriteConfig. The points are typed into the
 * inspector and read only when a button is pressed, and the sprite list is rebuilt on every read.
 */
using UnityEngine;
using AdvancedInspector;
using Common;
using System.Collections.Generic;
using GameState;
using Helpers;
using UnityCommon;
using LuaInterface;

namespace GameLogic
{
    [AdvancedInspector.AdvancedInspector(false)]
    public class RawDataDisplayer : MonoBehaviour
    {
        #region 传送点测试
        [NoToLuaAttribute]
        [AdvancedInspector.Inspect]
        [AdvancedInspector.Descriptor(Name = "测试传送点Start")]
        [AdvancedInspector.Group("传送点功能")]
        public string TestS;
        [NoToLuaAttribute]
        [AdvancedInspector.Inspect]
        [AdvancedInspector.Descriptor(Name = "测试传送点End")]
        [AdvancedInspector.Group("传送点功能")]
        public string TestE;
        #endregion

        #region 寻路测试
        [AdvancedInspector.Inspect]
        [AdvancedInspector.Descriptor(Name = "起点")]
        [AdvancedInspector.Group("寻路测试")]
        public Vector3 srcPos;
        [AdvancedInspector.Inspect]
        [AdvancedInspector.Descriptor(Name = "终点")]
        [AdvancedInspector.Group("寻路测试")]
        public Vector3 endPos;
        [AdvancedInspector.Inspect]
        [AdvancedInspector.Descriptor(Name = "寻路")]
        [AdvancedInspector.Group("寻路测试")]
        public void TestFindPath()
        {
            Vector3 srcPos2 = PhysicsUtil.GetTerrainPosition(srcPos);
            Vector3 endPos2 = PhysicsUtil.GetTerrainPosition(endPos);
            // Only the x and z of the raw inspector points go to HasPath2D, so the check ignores
            // height.
            bool hasPath = MapHelper.HasPath2D(srcPos.x, srcPos.z, endPos.x, endPos.z);
            Debug.LogFormat("{0} to {1} is {2}", srcPos, endPos, hasPath);
        }
        [AdvancedInspector.Inspect]
        [AdvancedInspector.Descriptor(Name = "移动玩家")]
        [AdvancedInspector.Group("寻路测试")]
        public void TestMovePlayer()
        {
            // Without a player the button does nothing and logs nothing.
            if (PlayerAvatarControl.HasPlayer)
            {
                Vector3 endPos3 = PhysicsUtil.GetTerrainPosition(endPos);
                PlayerAvatarControl.PlayerAvatar.CommandWalk(endPos3, 1);
            }
        }
        #endregion

        /// <summary>
        /// Hidden from the default inspector, so AdvancedInspector shows it only through the
        /// read-only RawDataDict below, while other code can still assign the public field.
        /// </summary>
        [HideInInspector]
        public object mRawDataDict;
        [AdvancedInspector.Inspect]
        [AdvancedInspector.Descriptor(Name = "文件数据内容")]
        public object RawDataDict { get { return mRawDataDict; } }

        [AdvancedInspector.Inspect]
        [AdvancedInspector.Descriptor(Name = "icon图集")]
        public List<string> SpriteData
        {
            get
            {
                SpriteData data = SpriteConfig.Instance().GetSpriteData();
                List<string> lst = new List<string>();
                // With no sprite data the getter returns an empty list rather than null. Each
                // SpriteIndex value is an index into Assetbundles, so an entry mapping "icon_a" to
                // 2 becomes the line "icon_a=" followed by Assetbundles[2].
                if (data != null)
                {
                    foreach (KeyValuePair<string,int> kv in data.SpriteIndex)
                    {
                        lst.Add(string.Format("{0}={1}", kv.Key, data.Assetbundles[kv.Value]));
                    }
                }
                return lst;
            }
        }
        
        [AdvancedInspector.Inspect]
        [AdvancedInspector.Descriptor(Name = "加载icon图集")]
        void LoadSpriteConfig()
        {
        }

        void Awake()
        {
        }
    }
}
