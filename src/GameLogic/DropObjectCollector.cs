/*
 * Auto-pickup for the creature it sits on. About every DropObjectDetectInterval seconds it looks
 * for the nearest selectable drop object within a squared radius, filtered by item/money switches
 * and per-type settings, and sends a pickup request for it. The scan is skipped while the owner is
 * dead or no drop objects exist.
 */
using System.Collections.Generic;
using UnityEngine;

namespace GameLogic
{
    [AdvancedInspector.AdvancedInspector(false)]
    public class DropObjectCollector : MonoBehaviour
    {
        /// <summary>
        /// Creature on the same GameObject, fetched in Awake and used as the distance origin.
        /// </summary>
        private Creature mOwner;

        public int DropObjectFlag = 4194304;
        /// <summary>
        /// Squared radius, so 8 * 8 means 8 metres.
        /// </summary>
        public float DropObjectRadiusSQR = 8 * 8;
        public float DropObject_AIHook_RadiusSQR = 10 * 10;
        public float DropObjectDetectInterval = 0.1f;
        private float DropObjectDetectTimePass;
        public bool WalkClosestDropObject = false;

        public bool IsPickupItem = true;
        public bool IsPickupMoney = true;

        /// <summary>
        /// Per drop type on/off; Awake fills every enum value from UnbindingYuanbao up to just
        /// before Max, and SetAutoPickupSetting can only change those keys.
        /// </summary>
        Dictionary<int, bool> autoPickupSetting = new Dictionary<int, bool>();

        private enum eDropObjectType
        {
            /// <summary>
            /// Negative values are the money-like types and line up with negative DropType config
            /// ids.
            /// </summary>
            UnbindingYuanbao = -3,
            BindingYuanbao,
            UnbindingMoney,
            BindingMoney,
            Equipment,
            Item,
            WhiteEquipment,
            GreenEquipment,
            BlueEquipment,
            PurpleEquipment,
            OrangeEquipment,
            RedEquipment,
            Drug,
            Consumables,
            Other,
            Max
        }

        private void Awake()
        {
            mOwner = GetComponent<Creature>();

            for (int iter = (int)eDropObjectType.UnbindingYuanbao; iter < (int)eDropObjectType.Max; ++iter)
            {
                autoPickupSetting[iter] = true;
            }
        }

        private void Update()
        {
            if (mOwner.IsDead)
            {
                return;
            }

            if (DropObject.sDropObjectCount <= 0)
            {
                return;
            }

            DropObjectDetectTimePass += Time.deltaTime;

            // The timer resets to zero rather than carrying over, so the real period is a little
            // over the interval.
            if (DropObjectDetectTimePass > DropObjectDetectInterval)
            {
                DropObjectDetectTimePass = 0;

                Creature target = null;
                if (ClosestDropObject(out target, DropObjectRadiusSQR))
                {
                    Framework.DropObjectInterface.Request_PickupDropObject(target);
                }
            }
        }

        public bool ClosestDropObject(out Creature target, float range)
        {
            target = null;

            // A drop passes if its Collider2DFlag shares any bit with this filter; with both
            // switches off no scan is made.
            int CameEntityTypeFilter = 0;

            if (IsPickupItem && IsPickupMoney)
            {
                CameEntityTypeFilter = DropObjectFlag;
            }
            else if (IsPickupItem)
            {
                CameEntityTypeFilter = DropObjectFlag | ConfigData.EntityDefines.CampDropItemValue;
            }
            else if (IsPickupMoney)
            {
                CameEntityTypeFilter = DropObjectFlag | ConfigData.EntityDefines.CampDropMoneyValue;
            }
            else
            {
                return false;
            }

            // Holds the best squared distance so far; it starts at the limit and shrinks: with
            // range 64, drops at 50 then 30 leave the one at 30.
            float sqrRange = range;

            Dictionary<long, Creature> lookup = EntityManager.Instance.Entities;
            foreach (KeyValuePair<long, Creature> iter in lookup)
            {
                Creature cc = iter.Value;
                if (cc.EntityType == ConfigData.eEntityType.DROPITEM)
                {
                    DropObject dropobject = cc as DropObject;
                    if (mOwner != dropobject && dropobject.IsSelectable && (dropobject.Collider2DFlag & CameEntityTypeFilter) != 0)
                    {
                        bool isDropItemSelected = autoPickupSetting[dropobject.DropType];
                        if (isDropItemSelected)
                        {
                            float d = (mOwner.transform.position - cc.transform.position).sqrMagnitude;
                            // Strict less-than, so a drop exactly at the limit, or tied with the
                            // current best, is not taken.
                            if (d < sqrRange)
                            {
                                sqrRange = d;
                                target = iter.Value;
                            }
                        }
                    }
                }
            }

            return (target != null);
        }

        /// <summary>
        /// Unknown keys are ignored, so no new type can be added after Awake.
        /// </summary>
        public void SetAutoPickupSetting(int key, bool value)
        {
            if (autoPickupSetting.ContainsKey(key))
            {
                autoPickupSetting[key] = value;
            }
        }
    }
} // namespace GameLogic
