/*
 * Holds several behavior tree instances on one GameObject and drives each one by its position in a
 * list, so callers address trees with an integer index instead of component references.
 * InitBehaviors runs first: it creates the list and adds one BehaviorTreeProxy component per slot.
 * Every other method reads Behaviors[index] and forwards the call to that proxy. Setup stops a
 * running tree and then hands the proxy to a configuration singleton, while the remaining methods
 * pass typed variable values or named events to a single tree.
 */
using System.Collections.Generic;
using Common;
using UnityEngine;
using AdvancedInspector;
using LuaInterface;
using GameLogic;

namespace Framework
{
    [AdvancedInspector(false)]
    public class BehaviorTreeProxyArray : Scheduler
    {
        /// <summary>
        /// Slots are filled only by InitBehaviors; an index outside 0..Count-1 makes the list
        /// indexer throw ArgumentOutOfRangeException. NoToLua keeps the list itself out of the Lua
        /// export, so scripts reach the trees only through the index-based methods below.
        /// </summary>
        [NoToLua]
        [Inspect]
        [Group("行为树")]
        [Descriptor(Name = "行为树列表")]
        public List<BehaviorTreeProxy> Behaviors;

        /// <summary>
        /// Replaces the list with a new one pre-sized to count and adds count fresh proxy
        /// components to this GameObject; a count of 3 yields indices 0, 1 and 2, and a count of 0
        /// leaves an empty list.
        /// </summary>
        public void InitBehaviors(int count)
        {
            Behaviors = new List<BehaviorTreeProxy>(count);
            for (int i = 0; i < count; i++)
            {
                Behaviors.Add(gameObject.AddComponent<BehaviorTreeProxy>());
            }
        }

        /// <summary>
        /// Stops the tree only when its ExecutionStatus is Running; a tree in any other status is
        /// left untouched. The pause flag goes straight through to the proxy.
        /// </summary>
        public void DisableBehavior(int index, bool pause)
        {
            BehaviorTreeProxy behavior = Behaviors[index];
            if (behavior.ExecutionStatus == BehaviorDesigner.Runtime.Tasks.TaskStatus.Running)
            {
                behavior.DisableBehavior(pause);
            }
        }

        /// <summary>
        /// The running tree is stopped, with pause false, before BehaviorActionConfig applies the
        /// setup chosen by behaviorIndex to the same proxy, so the old tree is not running while
        /// the new setup is applied.
        /// </summary>
        public void SetupBehavior(int index, int behaviorIndex)
        {
            BehaviorTreeProxy behavior = Behaviors[index];

            DisableBehavior(index,false);

            UnityCommon.Singleton<BehaviorActionConfig>.Instance().SetupBehavior(behavior, behaviorIndex);
        }

        public void EnableBehavior(int index)
        {
            BehaviorTreeProxy behavior = Behaviors[index];
            behavior.EnableBehavior();
        }

        /// <summary>
        /// Returns the proxy's TaskStatus cast to its underlying integer, so callers compare
        /// against the enum's numeric values.
        /// </summary>
        public int GetBehaviorState(int index)
        {
            BehaviorTreeProxy behavior = Behaviors[index];
            return (int)behavior.ExecutionStatus;
        }

        public void SetBehaviorValueInt(int index, string key, int value)
        {
            BehaviorTreeProxy behavior = Behaviors[index];
            behavior.SetVariableValue(key, value);
        }

        public void SetBehaviorValueBool(int index, string key, bool value)
        {
            BehaviorTreeProxy behavior = Behaviors[index];
            behavior.SetVariableValue(key, value);
        }

        public void SetBehaviorValueFloat(int index, string key, float value)
        {
            BehaviorTreeProxy behavior = Behaviors[index];
            behavior.SetVariableValue(key, value);
        }

        public void SetBehaviorValueString(int index, string key, string value)
        {
            BehaviorTreeProxy behavior = Behaviors[index];
            behavior.SetVariableValue(key, value);
        }

        public void SetBehaviorValueTransform(int index, string key, Transform value)
        {
            BehaviorTreeProxy behavior = Behaviors[index];
            behavior.SetVariableValue(key, value);
        }

        public void SetBehaviorValueVector3(int index, string key, Vector3 value)
        {
            BehaviorTreeProxy behavior = Behaviors[index];
            behavior.SetVariableValue(key, value);
        }

        /// <summary>
        /// Builds a ground-plane vector with y fixed at 0 (x 3 and z -2 become (3, 0, -2)) and
        /// stores it through the proxy's Vector3 setter.
        /// </summary>
        public void SetBehaviorValueXZ(int index, string key, float x, float z)
        {
            BehaviorTreeProxy behavior = Behaviors[index];
            behavior.SetBehaviorValueVector3(key, new Vector3(x, 0, z));
        }

        public void SetBehaviorValueStringArray(int index, string key, string[] value)
        {
            BehaviorTreeProxy behavior = Behaviors[index];
            behavior.SetVariableValue(key, value);
        }

        /// <summary>
        /// Events are forwarded by name; the overloads below add one or two typed arguments that
        /// travel with the event.
        /// </summary>
        public void SendBehaviorEvent(int index, string eventname)
        {
            BehaviorTreeProxy behavior = Behaviors[index];
            behavior.SendEvent(eventname);
        }

        public void SendBehaviorEventString(int index, string eventname, string value)
        {
            BehaviorTreeProxy behavior = Behaviors[index];
            behavior.SendEvent<string>(eventname, value);
        }

        public void SendBehaviorEventVector3(int index, string eventname, Vector3 value)
        {
            BehaviorTreeProxy behavior = Behaviors[index];
            behavior.SendEvent<Vector3>(eventname, value);
        }

        public void SendBehaviorEventStringString(int index, string eventname, string value0, string value1)
        {
            BehaviorTreeProxy behavior = Behaviors[index];
            behavior.SendEvent<string, string>(eventname, value0, value1);
        }

        public void SendBehaviorEventStringVector3(int index, string eventname, string value0, Vector3 value1)
        {
            BehaviorTreeProxy behavior = Behaviors[index];
            behavior.SendEvent<string, Vector3>(eventname, value0, value1);
        }

        public void SendBehaviorEventVector3Vector3(int index, string eventname, Vector3 value0, Vector3 value1)
        {
            BehaviorTreeProxy behavior = Behaviors[index];
            behavior.SendEvent<Vector3, Vector3>(eventname, value0, value1);
        }

        public void SendBehaviorEventStringArray(int index, string eventname, string[] value)
        {
            BehaviorTreeProxy behavior = Behaviors[index];
            behavior.SendEvent<string[]>(eventname, value);
        }

        /// <summary>
        /// Goes through the proxy's wrapper, which itself calls SetVariableValue, so the effect
        /// matches the other setters.
        /// </summary>
        public void SetBehaviorValueGameObject(int index, string key, GameObject value)
        {
            BehaviorTreeProxy behavior = Behaviors[index];
            behavior.SetBehaviorValueGameObject(key, value);
        }

        /// <summary>
        /// Untyped fallback for value kinds without a dedicated method; the object is handed to
        /// SetVariableValue as is.
        /// </summary>
        public void SetBehaviorValue(int index, string key, object value)
        {
            BehaviorTreeProxy behavior = Behaviors[index];
            behavior.SetVariableValue(key, value);
        }
    }
}
