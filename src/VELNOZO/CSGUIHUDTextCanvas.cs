using UnityEngine;
using UnityEngine.UI;

namespace VELNOZO
{
    /// <summary>
    /// The canvas of the floating texts over entities (damage numbers, skill names). A text is a
    /// child of the canvas at position plus offset, named after the style it is shown in, and goes
    /// after LifeTime seconds.
    /// </summary>
    public class CSGUIHUDTextCanvas : MonoBehaviour
    {
        public static CSGUIHUDTextCanvas Instance;

        public float LifeTime = 1.5f;

        private void Awake()
        {
            Instance = this;
        }

        private void OnDestroy()
        {
            if (Instance == this)
            {
                Instance = null;
            }
        }

        public Text SpawnSpriteText(int style, Vector3 position, string text, Vector3 offset)
        {
            GameObject go = new GameObject("SpriteText" + style);
            go.transform.SetParent(transform, false);
            go.transform.position = position + offset;
            Text label = go.AddComponent<Text>();
            label.text = text;
            Destroy(go, LifeTime);
            return label;
        }
    }
}
