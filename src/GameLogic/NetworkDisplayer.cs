/*
 * Keeps the GameObject it sits on alive across scene loads, starting from Awake.
 */
using UnityEngine;
using Common;
using Helpers;
using GameState;

namespace GameLogic
{
    public class NetworkDisplayer : MonoBehaviour
    {
        void Awake()
        {
            DontDestroyOnLoad(this.gameObject);            
        }
    }
}
