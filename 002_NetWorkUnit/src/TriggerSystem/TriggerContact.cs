namespace TriggerSystem
{
    using System;
    using System.Collections.Generic;
    using UnityEngine;

    public class TriggerContact : MonoBehaviour, IGridContact, ITriggerContact
    {
        public HashSet<uint>         mTouchingIDs         = new HashSet<uint>();
        public float                 mContactRadius       = 1.0f;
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

        
    }
}
