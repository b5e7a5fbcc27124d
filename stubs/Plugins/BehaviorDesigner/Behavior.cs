// Stand-in for Behavior Designer's Behavior (BehaviorDesigner.Runtime): the component that runs a
// behaviour tree. The trees are graphs made in Behavior Designer's editor and none is part of this
// code, so no task runs here: the component keeps its external tree, its variables and its status,
// and raises its start and end events. A tree runs from EnableBehavior (or from Start when
// StartWhenEnabled) while it has an external tree, until DisableBehavior; events sent to it reach no
// task.
using System.Collections.Generic;
using BehaviorDesigner.Runtime.Tasks;
using UnityEngine;

namespace BehaviorDesigner.Runtime
{
    public abstract class Behavior : MonoBehaviour
    {
        public delegate void BehaviorHandler(Behavior behavior);

        public event BehaviorHandler OnBehaviorStart;
        public event BehaviorHandler OnBehaviorRestart;
        public event BehaviorHandler OnBehaviorEnd;

        private readonly Dictionary<string, SharedVariable> m_variables = new Dictionary<string, SharedVariable>();
        private bool m_paused;

        public string BehaviorName { get; set; } = "Behavior";
        public bool StartWhenEnabled { get; set; } = true;
        public ExternalBehavior ExternalBehavior { get; set; }
        public TaskStatus ExecutionStatus { get; private set; } = TaskStatus.Inactive;

        void Start()
        {
            if (StartWhenEnabled) EnableBehavior();
        }

        /// <summary>Starts the tree, or resumes it when paused; a tree without an external tree has nothing to run.</summary>
        public void EnableBehavior()
        {
            if (m_paused)
            {
                m_paused = false;
                return;
            }
            if (ExecutionStatus == TaskStatus.Running || ExternalBehavior == null) return;
            ExecutionStatus = TaskStatus.Running;
            if (OnBehaviorStart != null) OnBehaviorStart(this);
        }

        /// <summary>Pauses the running tree, or stops it (Inactive, OnBehaviorEnd).</summary>
        public void DisableBehavior(bool pause = false)
        {
            if (ExecutionStatus != TaskStatus.Running) return;
            m_paused = pause;
            if (pause) return;
            ExecutionStatus = TaskStatus.Inactive;
            if (OnBehaviorEnd != null) OnBehaviorEnd(this);
        }

        public SharedVariable GetVariable(string name)
        {
            SharedVariable variable;
            m_variables.TryGetValue(name, out variable);
            return variable;
        }

        /// <summary>Sets the named variable, adding it when the tree has none of that name.</summary>
        public void SetVariableValue(string name, object value)
        {
            SharedVariable variable = GetVariable(name);
            if (variable == null)
            {
                variable = new SharedVariable(name);
                m_variables.Add(name, variable);
            }
            variable.SetValue(value);
        }

        public void SendEvent(string name)
        {
        }

        public void SendEvent<T>(string name, T arg1)
        {
        }

        public void SendEvent<T, U>(string name, T arg1, U arg2)
        {
        }
    }
}
