/*
 * A MonoBehaviour that acts as a moving contact for the trigger system. It exposes its transform,
 * a radius, a set of touched trigger ids and a grid index, and it drives the touch checks each
 * frame.
 */
namespace TriggerSystem
{
    using System;
    using System.Collections.Generic;
    using UnityEngine;

    public class TriggerContact : MonoBehaviour, IGridContact, ITriggerContact
    {
        public HashSet<uint>         mTouchingIDs         = new HashSet<uint>();
        public float                 mContactRadius       = 1.0f;
        /// <summary>
        /// This starts at -1 and is changed by other code through TouchingGrid.
        /// </summary>
        public int                   mTouchingGrid        = -1;

        
        public Transform ContactTransform
        {
            get
            {
                return this.transform;
            }
        }


        public float ContactRadius
        {
            get
            {
                return mContactRadius;
            }
        }


        public HashSet<UInt32> TouchingIDs
        {
            get { return mTouchingIDs; }
        }

        public Int32 TouchingGrid
        {
            get
            {
                return mTouchingGrid;
            }
            set
            {
                mTouchingGrid = value;
            }
        }

        // Each frame touches the triggers present that no LocalTriggerGroup holds (a group passes
        // touches on to its own children).
        void Update()
        {
            // The scene search runs every frame, once for each contact.
            LocalTriggerBase[] triggers = FindObjectsOfType<LocalTriggerBase>();
            for (int i = 0; i < triggers.Length; i++)
            {
                Transform parent = triggers[i].transform.parent;
                // Only the direct parent is checked. A trigger whose parent holds a group is
                // touched through that group's OnTouchingSelf instead.
                if (parent == null || parent.GetComponent<LocalTriggerGroup>() == null)
                {
                    triggers[i].OnTouching(this);
                }
            }
        }

        
    }
}
