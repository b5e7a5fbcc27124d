using UnityEngine;
using UnityEngine.UI;

namespace VELNOZO.UIMapSystem
{
    /// <summary>
    /// A place on the world map: UpdateView shows its name and its lock text, and the arrow shown
    /// by ShowArrowObj bobs up and down by arrowValue every arrowTime seconds.
    /// </summary>
    public class UIWorldMapItem : SingleItem
    {
        public Text lockTxt;

        public GameObject spliterObj;

        public GameObject arrowObj;

        public float arrowValue;

        public float arrowTime;

        private Vector3 m_arrowOrigin;

        void Awake()
        {
            if (arrowObj != null)
            {
                m_arrowOrigin = arrowObj.transform.localPosition;
            }
        }

        public void UpdateView(string name, string lockText)
        {
            SetName(name);
            if (lockTxt != null)
            {
                lockTxt.text = lockText;
            }
        }

        public void ShowArrowObj(bool show)
        {
            if (arrowObj == null)
            {
                return;
            }
            arrowObj.transform.localPosition = m_arrowOrigin;
            arrowObj.SetActive(show);
        }

        void Update()
        {
            if (arrowObj == null || !arrowObj.activeSelf || arrowTime <= 0 || arrowValue <= 0)
            {
                return;
            }
            float offset = Mathf.PingPong(Time.time * 2f * arrowValue / arrowTime, arrowValue);
            arrowObj.transform.localPosition = m_arrowOrigin + new Vector3(0f, offset, 0f);
        }
    }
}
