using System.Collections.Generic;
using Loaders;
using UnityEngine;
using UnityEngine.UI;

namespace VELNOZO.UIMapSystem
{
    /// <summary>
    /// The map of one area: a world position (x, z) stands on the map at (x, z) scaled by rate,
    /// turned by mapRot degrees and moved by offset. Each frame the player's sign follows the main
    /// player (turned by rotOffset) and player_pos_Txt shows where he stands; a walk path is drawn
    /// from his sign to the flag as road points roadPointLen apart. The map's items, its active
    /// transfer points and its good and evil signs (icons from iconList) are shown and hidden by
    /// index or type.
    /// </summary>
    public class UIAreaMapContainer : VELNOZOWidgetBase
    {
        public Vector2 rate = Vector2.one;
        public Vector2 offset;
        public float mapRot;
        public float rotOffset;
        public float roadPointLen = 10f;
        public Image mapImg;
        public Transform mapContainer;
        public Transform roadPointParent;
        public GameObject signPrefab;
        public GameObject RoadPointPrefab;
        public RectTransform myPlayerSign;
        public RectTransform flagSign;
        public RectTransform flyBtn_tran;
        public RectTransform NoMove_tran;
        public Text map_Name_Txt;
        public Text player_pos_Txt;
        public Text flyNum_Txt;
        public List<GameObject> transfer_ActiveList = new List<GameObject>();
        public List<GameObject> godevil_List = new List<GameObject>();
        public Camera UICamera;
        public List<Sprite> iconList = new List<Sprite>();

        private int m_mapID;
        private readonly List<GameObject> m_mapItems = new List<GameObject>();
        private readonly List<GameObject> m_roadPoints = new List<GameObject>();

        private void Update()
        {
            GameLogic.PlayerAvatar player = GameState.PKModeControl.mainPlayer;
            if (player == null)
            {
                return;
            }
            Vector3 pos = player.transform.position;
            if (myPlayerSign != null)
            {
                myPlayerSign.anchoredPosition = WorldToMap(pos);
                myPlayerSign.localEulerAngles = new Vector3(0f, 0f, rotOffset - mapRot - player.transform.eulerAngles.y);
            }
            if (player_pos_Txt != null)
            {
                player_pos_Txt.text = string.Format("{0},{1}", (int)pos.x, (int)pos.z);
            }
        }

        /// <summary>Shows map mapID: its name and its image (mapIcon from the sprite atlases); the old path goes.</summary>
        public void InitMapView(int mapID, string mapName, string mapIcon)
        {
            m_mapID = mapID;
            if (map_Name_Txt != null)
            {
                map_Name_Txt.text = mapName;
            }
            AssetLoader.LoadAssetSpriteFromAtlas(new object[] { mapID }, mapIcon, true, true, OnMapLoaded, true);
            ClearPath();
        }

        /// <summary>Puts item on the map.</summary>
        public void AddMapItem(GameObject item)
        {
            if (item == null)
            {
                return;
            }
            item.transform.SetParent(mapContainer != null ? mapContainer : transform, false);
            m_mapItems.Add(item);
        }

        public void ShowOneActiveTransfer(int index)
        {
            SetActive(transfer_ActiveList, index, true);
        }

        public void HideOneActiveTransfer(int index)
        {
            SetActive(transfer_ActiveList, index, false);
        }

        public void ShowAllActiveTransfer()
        {
            for (int i = 0; i < transfer_ActiveList.Count; ++i)
            {
                SetActive(transfer_ActiveList, i, true);
            }
        }

        public void HideAllActiveTransfer()
        {
            for (int i = 0; i < transfer_ActiveList.Count; ++i)
            {
                SetActive(transfer_ActiveList, i, false);
            }
        }

        /// <summary>Good and evil sign index shows icon iconIndex of iconList.</summary>
        public void GodevilChange(int index, int iconIndex)
        {
            if (index < 0 || index >= godevil_List.Count || godevil_List[index] == null || iconIndex < 0 || iconIndex >= iconList.Count)
            {
                return;
            }
            Image image = godevil_List[index].GetComponent<Image>();
            if (image != null)
            {
                image.sprite = iconList[iconIndex];
            }
        }

        /// <summary>Shows or hides the map items of group type (SingleItem.groupID).</summary>
        public void ShowOrHideSignByType(int type, bool show)
        {
            for (int i = 0; i < m_mapItems.Count; ++i)
            {
                if (m_mapItems[i] == null)
                {
                    continue;
                }
                SingleItem item = m_mapItems[i].GetComponent<SingleItem>();
                if (item != null && item.GetIdentity() == type)
                {
                    m_mapItems[i].SetActive(show);
                }
            }
        }

        /// <summary>Draws the path from the player's sign to target (a map position) and puts the flag there.</summary>
        public void LuaCall_WalkPath(Vector2 target)
        {
            ClearPath();
            if (flagSign != null)
            {
                flagSign.gameObject.SetActive(true);
                flagSign.anchoredPosition = target;
            }
            if (RoadPointPrefab == null || myPlayerSign == null || roadPointLen <= 0f)
            {
                return;
            }
            Vector2 start = myPlayerSign.anchoredPosition;
            float length = Vector2.Distance(start, target);
            for (float d = roadPointLen; d < length; d += roadPointLen)
            {
                GameObject point = Instantiate(RoadPointPrefab, roadPointParent != null ? roadPointParent : transform, false);
                point.SetActive(true);
                RectTransform rect = point.GetComponent<RectTransform>();
                if (rect != null)
                {
                    rect.anchoredPosition = Vector2.Lerp(start, target, d / length);
                }
                m_roadPoints.Add(point);
            }
        }

        public void ClearPath()
        {
            for (int i = 0; i < m_roadPoints.Count; ++i)
            {
                if (m_roadPoints[i] != null)
                {
                    Destroy(m_roadPoints[i]);
                }
            }
            m_roadPoints.Clear();
            if (flagSign != null)
            {
                flagSign.gameObject.SetActive(false);
            }
        }

        private Vector2 WorldToMap(Vector3 world)
        {
            Vector2 scaled = new Vector2(world.x * rate.x, world.z * rate.y);
            float rad = mapRot * Mathf.Deg2Rad;
            float cos = Mathf.Cos(rad);
            float sin = Mathf.Sin(rad);
            return new Vector2(scaled.x * cos - scaled.y * sin, scaled.x * sin + scaled.y * cos) + offset;
        }

        private void OnMapLoaded(object[] args, Sprite sprite, IAssetRef assetRef)
        {
            if (mapImg != null && (int)args[0] == m_mapID)
            {
                mapImg.sprite = sprite;
            }
        }

        private static void SetActive(List<GameObject> list, int index, bool active)
        {
            if (index >= 0 && index < list.Count && list[index] != null)
            {
                list[index].SetActive(active);
            }
        }
    }
}
