/*
 * Wraps a BehaviorTree so that one external tree can be selected by name and its shared variables
 * and events reached through one method per value type. SetCurrentBehavior looks the tree up in
 * ExternalBehaviorTreeManager and remembers its name; the setters all funnel into
 * SetVariableValue, and the event methods into the SendEvent overloads.
 */
using BehaviorDesigner.Runtime;
using BehaviorDesigner.Runtime.Tasks;
using AdvancedInspector;
using UnityEngine;

namespace GameLogic
{
    [AdvancedInspector(true)]
    public class BehaviorTreeProxy : BehaviorTree
    {
        /// <summary>
        /// Name of the tree last assigned; it lets SetCurrentBehavior skip the lookup when asked
        /// for the same name again.
        /// </summary>
        private string currentBehaviorName;

        /// <summary>
        /// Exposes the component itself through the Inspect attribute.
        /// </summary>
        [Inspect]
        public BehaviorTree CurrentBehaviorTree
        {
            get { return this; }
        }

        /// <summary>
        /// Returns true without any work when name equals the current name, including when both are
        /// null. An unknown name logs an error and returns false, leaving both the stored name and
        /// ExternalBehavior unchanged; only a successful lookup updates the name and assigns the
        /// external tree.
        /// </summary>
        public bool SetCurrentBehavior(string name)
        {
            if(currentBehaviorName == name)
            {
                return true;
            }
            Loaders.ExternalBehaviorTreeInfo bebav = Loaders.ExternalBehaviorTreeManager.GetExternalBehaviorTree(name);
            if (bebav == null)
            {
                Debug.LogErrorFormat ("unable to find behavior tree {0}", name);
                return false;
            }
            currentBehaviorName = name;
            ExternalBehavior = bebav.ebt;
            return true;
        }

        public TaskStatus GetBehaviorState()
        {
            return ExecutionStatus;
        }

        public void SetBehaviorValueInt(string key, int value)
        {
            this.SetVariableValue(key, value);
        }

        public void SetBehaviorValueBool(string key, bool value)
        {
            this.SetVariableValue(key, value);
        }

        public void SetBehaviorValueFloat(string key, float value)
        {
            this.SetVariableValue(key, value);
        }

        public void SetBehaviorValueString(string key, string value)
        {
            this.SetVariableValue(key, value);
        }

        public void SetBehaviorValueTransform(string key, Transform value)
        {
            this.SetVariableValue(key, value);
        }

        public void SetBehaviorValueVector3(string key, Vector3 value)
        {
            this.SetVariableValue(key, value);
        }

        /// <summary>
        /// The y component is always 0: x 1.5 and z 4 store (1.5, 0, 4).
        /// </summary>
        public void SetBehaviorValueXZ(string key, float x, float z)
        {
            SetBehaviorValueVector3(key, new Vector3(x, 0, z));
        }

        public void SetBehaviorValueStringArray(string key, string[] value)
        {
            this.SetVariableValue(key, value);
        }

        public void SendBehaviorEvent(string eventname)
        {
            this.SendEvent(eventname);
        }

        public void SendBehaviorEventString(string eventname, string value)
        {
            this.SendEvent<string>(eventname, value);
        }

        public void SendBehaviorEventVector3(string eventname, Vector3 value)
        {
            this.SendEvent<Vector3>(eventname, value);
        }

        public void SendBehaviorEventStringString(string eventname, string value0, string value1)
        {
            this.SendEvent<string, string>(eventname, value0, value1);
        }

        public void SendBehaviorEventStringVector3(string eventname, string value0, Vector3 value1)
        {
            this.SendEvent<string, Vector3>(eventname, value0, value1);
        }

        public void SendBehaviorEventVector3Vector3(string eventname, Vector3 value0, Vector3 value1)
        {
            this.SendEvent<Vector3, Vector3>(eventname, value0, value1);
        }

        public void SendBehaviorEventStringArray(string eventname, string[] value)
        {
            this.SendEvent<string[]>(eventname, value);
        }

        public void SetBehaviorValueGameObject(string key, GameObject value)
        {
            this.SetVariableValue(key, value);
        }

        public void SetBehaviorValue(string key, object value)
        {
            this.SetVariableValue(key, value);
        }

        /// <summary>
        /// Looks up the shared variable with the given name and unboxes its value; a value that is
        /// not a Vector3 throws InvalidCastException.
        /// </summary>
        public Vector3 GetBehaviorValueVector3(string eventname)
        {
            SharedVariable variable = this.GetVariable(eventname);
            return (Vector3)variable.GetValue();
        }
    }
}
