using System;
using UnityEngine;

namespace Framework
{
    /// <summary>
    /// Used to serialization and de-serialization data
    /// </summary>
    [Serializable]
    public class GameObjectIntPairing
    {
        public int key = 0;
        public GameObject go = null;

        #region Constructor
        public GameObjectIntPairing()
        {
        }
        #endregion
    }
}
