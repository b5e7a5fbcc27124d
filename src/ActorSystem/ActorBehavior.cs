/*
 * Wraps a Behavior Designer BehaviorTree on the actor's GameObject. Start adds a tree named
 * ActionRunner if none was assigned, SetCurrentBehavior swaps in an external tree looked up by
 * name, and the Set, Send and Get helpers forward variables and events to it. The tree's start,
 * end and restart notifications become the strings bt_start, bt_end and bt_restart and go to one
 * caller-supplied callback, with the end notice delayed. Each forwarding method first checks for a
 * tree and otherwise does nothing, or returns false, -1 or zero, so calls before Start are dropped
 * unless a tree was set through CurrentBehaviorTree.
 */
using BehaviorDesigner.Runtime;
using UnityEngine;			// need for PlayerDataSystem!!
using System.Collections;

namespace ActorSystem
{
	public class ActorBehavior : MonoBehaviour 
	{
		/// <summary>
		/// Stays null until SetCurrentBehavior succeeds.
		/// </summary>
		private string currentBehaviorName;

		private const string const_behaviorTreesStart 	= "bt_start";
		private const string const_behaviorTreesEnd 	= "bt_end";
		private const string const_behaviorTreesRestart = "bt_restart";
		
		private Actor _mActor;
		private OnBehaviorTreeEvent behaviorTreeEventCallback;
		
		// Call Back Define
		public delegate int  OnBehaviorTreeEvent(string eventname);

		// Transform
		private Transform this_transform;
		
		#region Properties Get/Set
		
		public string CurrentBehaviorName
		{
			get{return currentBehaviorName;}
		}
		
		internal BehaviorTree _currentBehaviorTree;
		
		public BehaviorTree CurrentBehaviorTree
		{
			get { return _currentBehaviorTree; }
			set { _currentBehaviorTree = value; }
		}
		#endregion

		void Awake()
		{
			_mActor = GetComponent<Actor>();
			this_transform = transform;
		}
		
		// Use this for initialization
		void Start ()
		{
			// A tree assigned through CurrentBehaviorTree before Start is kept. Otherwise a new
			// tree is added with StartWhenEnabled off, so enabling the component doesn't start it;
			// EnableBehavior does.
			if (_currentBehaviorTree == null) 
			{
				_currentBehaviorTree = gameObject.AddComponent<BehaviorTree>();
				_currentBehaviorTree.BehaviorName = "ActionRunner";
				_currentBehaviorTree.StartWhenEnabled = false;
			}
		}
		
		// Update is called once per frame
		void Update () 
		{
		}
		
		//可能引擎没有未知错误，监测所有事件call是否成功；这个类对象初始化_currentBehaviorTree为null
		public bool HasBehaviorTree()
		{
			return _currentBehaviorTree != null;
		}
		
		/// <summary>
		/// 事件listen.
		/// </summary>
		/// <param name="eventcallback">回调函数.</param>
		/// <param name="handleStart">是否设置Start回调函数.</param>
		/// <param name="handleEnd">是否设置End回调函数.</param>
		/// <param name="handleRestart">是否设置Restart回调函数.</param>
		public void SetBehaviorEvent(OnBehaviorTreeEvent eventcallback, bool handleStart, bool handleEnd, bool handleRestart)
		{
			// Tree handlers are subscribed only when no callback is stored yet. Later calls just
			// replace the callback, so their handle flags have no effect. If the tree is still
			// null on that first call, no handler is attached, and later calls won't attach them
			// either. Passing a null callback clears it, so the next call subscribes the handlers
			// again on top of the existing ones.
			if (behaviorTreeEventCallback == null) 
			{
				if (_currentBehaviorTree != null) 
				{
					if(handleStart)
						_currentBehaviorTree.OnBehaviorStart += OnBehaviorStart;
					if (handleEnd)
						_currentBehaviorTree.OnBehaviorEnd += OnBehaviorEnd;
					if (handleRestart)	
						_currentBehaviorTree.OnBehaviorRestart += OnBehaviorRestart;
				}
			}

			behaviorTreeEventCallback = eventcallback;
		}
		
		/// <summary>
		/// act end中的回调函数
		/// </summary>
		/// <param name="behavior">Behavior.</param>
		public void OnBehaviorEnd(BehaviorDesigner.Runtime.Behavior behavior)
		{
			// A coroutine can't be started on an inactive GameObject, so the end event is dropped
			// entirely while the object is inactive.
			if (gameObject.activeSelf) 
			{
				StartCoroutine (OnBehaviorEndDelay ());
			}
		}

		IEnumerator OnBehaviorEndDelay()
		{
			// Waits for two end-of-frame points before reporting bt_end, so the callback runs
			// after the tree's own end notification has returned rather than inside it.
			yield return new WaitForEndOfFrame ();
			yield return new WaitForEndOfFrame ();
			OnBehaviorEvent (const_behaviorTreesEnd);
		}
		
		/// <summary>
		/// act start中的回调函数.
		/// </summary>
		/// <param name="behavior">Behavior.</param>
		public void OnBehaviorStart(BehaviorDesigner.Runtime.Behavior behavior)
		{
			OnBehaviorEvent(const_behaviorTreesStart);
		}
		
		/// <summary>
		/// act restart中的回调函数.
		/// </summary>
		/// <param name="behavior">Behavior.</param>
		public void OnBehaviorRestart(BehaviorDesigner.Runtime.Behavior behavior)
		{
			OnBehaviorEvent(const_behaviorTreesRestart);
		}
		
		/// <summary>
		/// 回调函数参数.
		/// </summary>
		/// <param name="eventname">Eventname.</param>
		public int OnBehaviorEvent(string eventname)
		{
			// Returns the callback's result. It returns 1 when no callback is set or when the
			// callback throws; the exception is logged and not passed on to the tree.
			if (behaviorTreeEventCallback != null) 
			{
				try
				{
					return behaviorTreeEventCallback(eventname);
				} 
				catch (System.Exception ex) 
				{
					Debug.LogException (ex);
				}
			}

			return 1;
		}
		
		/// <summary>
		/// 切换Behavior时，外部json的name
		/// </summary>
		/// <returns><c>true</c>, if current behavior was set, <c>false</c> otherwise.</returns>
		/// <param name="name">Name.</param>
		public bool SetCurrentBehavior(string name)
		{
			if (_currentBehaviorTree == null) 
			{
				return false;
			}
			// The current name is returned early without a reload, so repeated calls with one name
			// don't reset the tree. Because currentBehaviorName starts as null, a null name
			// returns true before any tree is loaded.
			if (currentBehaviorName == name) 
			{
				return true;
			}

			// If the lookup fails, the current name and tree stay unchanged and false is returned.
			Loaders.ExternalBehaviorTreeInfo info = Loaders.ExternalBehaviorTreeManager.GetExternalBehaviorTree(name);
			if (info == null) 
			{
				return false;
			}

			// The name is only recorded after a successful lookup, so CurrentBehaviorName tracks
			// the external tree that was actually loaded.
			currentBehaviorName = name;
			_currentBehaviorTree.ExternalBehavior = (ExternalBehavior)info.ebt;		

			return true;
		}
		
		//开启当前的behavior
		public bool EnableBehavior()
		{
			if (_currentBehaviorTree == null) 
				return false;			
			_currentBehaviorTree.EnableBehavior();
			return true;
		}
		
		
		//关闭当前behavior
		public bool DisableBehavior(bool pause)
		{
			if (_currentBehaviorTree == null) 
				return false;
			
			_currentBehaviorTree.DisableBehavior(pause);
			return true;
		}

		//获取当前behavior的状态
		public int GetBehaviorState()
		{
			if (_currentBehaviorTree == null) 
			{
				return -1;
			}
			
			// -1 means there is no tree. Otherwise this is the integer value of the
			// ExecutionStatus enum.
			return (int)_currentBehaviorTree.ExecutionStatus;
		}

		//设置behavior的参数值
		public void SetBehaviorValueInt(string key, int value)
		{
			if (_currentBehaviorTree == null) 
				return;
			
			_currentBehaviorTree.SetVariableValue (key, value);
		}
		//设置behavior的参数值
		public void SetBehaviorValueBool(string key, bool value)
		{
			if (_currentBehaviorTree == null) 
				return;
			
			_currentBehaviorTree.SetVariableValue (key, value);
		}
		//设置behavior的参数值
		public void SetBehaviorValueFloat(string key, float value)
		{
			if (_currentBehaviorTree == null) 
				return;
			
			_currentBehaviorTree.SetVariableValue (key, value);
		}
		
		//设置behavior的参数值
		public void SetBehaviorValueString(string key, string value)
		{
			if (_currentBehaviorTree == null) 
				return;
			
			_currentBehaviorTree.SetVariableValue (key, value);
		}
		
		//设置behavior的参数值
		public void SetBehaviorValueTransform(string key, Transform value)
		{
			if (_currentBehaviorTree == null) 
				return;
			
			_currentBehaviorTree.SetVariableValue (key, value);
		}

		//设置behavior的参数值
		public void SetBehaviorValueVector3(string key, Vector3 value)
		{
			if (_currentBehaviorTree == null) 
				return;

			_currentBehaviorTree.SetVariableValue (key, value);
		}
		
		//设置behavior的参数值
		public void SetBehaviorValueStringArray(string key, string[] value)
		{
			if (_currentBehaviorTree == null) 
				return;
			
			_currentBehaviorTree.SetVariableValue (key, value);
		}
		
		//发送behavior的事件
		public void SendBehaviorEvent(string eventname)
		{
			if (_currentBehaviorTree == null) 
				return;
			
			_currentBehaviorTree.SendEvent(eventname);
		}

		//发送behavior的事件
		public void SendBehaviorEventString(string eventname, string value)
		{
			if (_currentBehaviorTree == null) 
				return;
			
			_currentBehaviorTree.SendEvent<string>(eventname, value);
		}
		
		//发送behavior的事件
		public void SendBehaviorEventVector3(string eventname, Vector3 value)
		{
			if (_currentBehaviorTree == null) 
				return;
			
			_currentBehaviorTree.SendEvent<Vector3>(eventname, value);
		}
		
		//发送behavior的事件
		public void SendBehaviorEventStringString(string eventname, string value0, string value1)
		{
			if (_currentBehaviorTree == null) 
				return;
			
			_currentBehaviorTree.SendEvent<string, string>(eventname, value0, value1);
		}
		//发送behavior的事件
		public void SendBehaviorEventStringVector3(string eventname, string value0, Vector3 value1)
		{
			if (_currentBehaviorTree == null) 
				return;
			
			_currentBehaviorTree.SendEvent<string, Vector3>(eventname, value0, value1);
		}
		//发送behavior的事件
		public void SendBehaviorEventVector3Vector3(string eventname, Vector3 value0, Vector3 value1)
		{
			if (_currentBehaviorTree == null) 
				return;
			
			_currentBehaviorTree.SendEvent<Vector3, Vector3>(eventname, value0, value1);
		}
		
		//发送behavior的事件
		public void SendBehaviorEventStringArray(string eventname, string[] value)
		{
			if (_currentBehaviorTree == null) 
				return;
			
			_currentBehaviorTree.SendEvent<string[]>(eventname, value);
		}
		
		//获得behavior的Vector3参数值
		public Vector3 GetBehaviorValueVector3(string eventname)
		{
			if (_currentBehaviorTree == null) 
				return Vector3.zero;

			// Vector3.zero is returned only when there is no tree. The unboxing cast expects the
			// named variable to hold a Vector3 and throws InvalidCastException for any other type.
			SharedVariable sharedvalue = _currentBehaviorTree.GetVariable (eventname);
			return (Vector3)sharedvalue.GetValue ();
		}

		void OnDrawGizmosSelected()
		{
		}
		
	}
}
