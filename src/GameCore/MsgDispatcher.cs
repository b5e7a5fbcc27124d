/*
 * Routes integer-keyed messages to registered handlers through one shared instance. SendMessage
 * calls the handlers for a type at once, on the caller's stack. SendMessageDelay queues the
 * message instead, and OnUpdate, driven as an ILoopAble, dispatches at most one queued message per
 * call. The GlobalEventType overloads cast to int, so they share keys with the int overloads.
 * Handlers subscribed in the constructor forward Unity scene load, unload and active-scene changes
 * as messages.
 */
using System.Collections.Generic;
using UnityCommon;
using UnityEngine.SceneManagement;
using System;

namespace GameCore
{
	

    /// <summary>
    /// A queued message: its type and the arguments to pass when it is dispatched later.
    /// </summary>
    public class DelayEventData
    {
        public int type;
        public object[] paramlist;

        public DelayEventData(int t, object[] l) 
        {
            type = t;
            paramlist = l;
        }
    }


    public class MsgDispatcher : ILoopAble
	{
		private static MsgDispatcher _instance;
        /// <summary>
        /// Created on first access; Clear replaces it with a new instance.
        /// </summary>
        public static MsgDispatcher Instance
		{
			get
			{
				if(_instance==null)
				{
					_instance = new MsgDispatcher();
				}
				return _instance;
			}
		}

        public delegate void EventHandler(object[] parms);

        /// <summary>
        /// Locked on both enqueue and dequeue, so delayed messages can be queued from other
        /// threads.
        /// </summary>
        private readonly Queue<DelayEventData> m_MessageQueue = new Queue<DelayEventData>();
        /// <summary>
        /// One multicast delegate per type; a type is removed when its last handler is.
        /// </summary>
        private readonly Dictionary<int, EventHandler> m_Events = new Dictionary<int, EventHandler>();
		
        /// <summary>
        /// Each instance subscribes its own scene handlers, and ClearAll unsubscribes them before
        /// replacing the instance.
        /// </summary>
        public MsgDispatcher()
        {
            SceneManager.sceneLoaded += OnSceneLoaded;
            SceneManager.sceneUnloaded +=OnSceneUnLoaded;
            SceneManager.activeSceneChanged += OnActiveSceneChanged;
        }

        public Dictionary<int, EventHandler> Events {
            get {
                return m_Events;
            }
        }
		
		/// <summary>
		/// Handlers are combined, so adding the same handler twice makes it run twice per message.
		/// </summary>
		public void AddEvent(int type, EventHandler eventHandle)
		{
			if(m_Events.ContainsKey(type))
				m_Events[type]+= eventHandle;
			else
				m_Events.Add(type, eventHandle);
		}
		
		/// <summary>
		/// Removes one occurrence. When none remain the type is dropped, so HasEventListener turns
		/// false.
		/// </summary>
		public void RemoveEvent(int type, EventHandler eventHandle)
		{
			if(m_Events.ContainsKey(type))
			{
				m_Events[type]-= eventHandle;
				
				if(m_Events[type] == null)
					m_Events.Remove(type);
			}
		}
		
		/// <summary>
		/// The fresh instance starts with no handlers and an empty queue, so all listeners and
		/// pending delayed messages are dropped.
		/// </summary>
		private void ClearAll()
		{
			SceneManager.sceneLoaded -= OnSceneLoaded;
			SceneManager.sceneUnloaded -= OnSceneUnLoaded;
			SceneManager.activeSceneChanged -= OnActiveSceneChanged;
			_instance = new MsgDispatcher();
		}
		
		
		public bool HasEventListener(int id)
		{
			if(m_Events.ContainsKey(id))
				return true;
			return false;
		}
		/// <summary>
		/// Does nothing for a type with no handlers. Handlers run synchronously, and any exception
		/// reaches the sender.
		/// </summary>
		public void Execute(int type, object[] parms)
		{
			if(m_Events.ContainsKey(type))
			{
				if(parms==null)
					m_Events[type](null);
				else
					m_Events[type](parms);
			}
		}
		
		public static void SendMessage(int type,params object[] parms)
		{
			Instance.Execute(type, parms);
		}
		
		public static void SendMessage(int type)
		{
			Instance.Execute(type,null);
		}
		
		public static void SendMessageDelay(int type)
		{
			Instance.AddDelayEventQueue(type,null);
		}
		
		public static void SendMessageDelay(int type,params object[] parms)
		{
			Instance.AddDelayEventQueue(type, parms);
		}
		
		public static void SendMessage(GlobalEventType type)
		{
			Instance.Execute((int)type,null);
		}

        public static void SendMessageDelay(GlobalEventType type)
        {
            Instance.AddDelayEventQueue((int)type, null);
        }

        public static void SendMessage(GlobalEventType type, params object[] parms)
		{
			Instance.Execute((int)type,parms);
		}
		
		public static void SendMessageDelay(GlobalEventType type,params object[] parms)
		{
			Instance.AddDelayEventQueue((int)type, parms);
		}
		
		public void AddDelayEventQueue(int type, object[] paramlist)
		{
            DelayEventData data = new DelayEventData(type, paramlist);
			lock(m_MessageQueue)
			{
				m_MessageQueue.Enqueue(data);
			}
		}
        /// <summary>
        /// Only one message leaves the queue per update, so three queued messages take three
        /// updates. Handlers run while the lock is held. A handler that queues another delayed
        /// message on the same thread re-enters the lock, which lock allows, and that message waits
        /// for a later update.
        /// </summary>
        private void CheckDelay()
		{	
			lock(m_MessageQueue)
			{
				if (m_MessageQueue.Count > 0) 
				{
                    DelayEventData data = m_MessageQueue.Dequeue();
                    Execute(data.type, data.paramlist);
				}	
			}
		}

        public static void AddEventListener(int type, EventHandler eventHandle)
        {
            Instance.AddEvent(type, eventHandle);
        }

        public static void RemoveEventListener(int type, EventHandler eventHandle)
        {
            Instance.RemoveEvent(type, eventHandle);
        }

        public static void RemoveEventListener(GlobalEventType type, EventHandler eventHandle)
        {
            Instance.RemoveEvent((int)type, eventHandle);
        }
        public static void AddEventListener(GlobalEventType type, EventHandler eventHandle)
		{
			Instance.AddEvent((int)type, eventHandle);
		}
		
       
		
		public static void Clear()
		{
			Instance.ClearAll();
		}

        //UnityCommon.ILoopAble
        public void OnStart(){}

        public void OnUpdate() 
        {
            CheckDelay();
        }
        public void OnLateUpdate(){}

        public void OnFixedUpdate(){}

        /// <summary>
        /// Empties the queue and all listeners on this instance.
        /// </summary>
        public void OnDestroy()
        {
            m_MessageQueue.Clear();
            m_Events.Clear();
        }

        private void OnActiveSceneChanged(UnityEngine.SceneManagement.Scene scene0, UnityEngine.SceneManagement.Scene scene1)
        {
            // An active scene change is sent under its own event type with two names, previous
            // and new.
            MsgDispatcher.SendMessage(GlobalEventType.EVT_UNITY_OnActiveSceneChanged, scene0.name, scene1.name);
        }

        private void OnSceneUnLoaded(UnityEngine.SceneManagement.Scene scene)
        {
            MsgDispatcher.SendMessage(GlobalEventType.EVT_UNITY_OnSceneUnLoaded, scene.name);
        }

        private void OnSceneLoaded(UnityEngine.SceneManagement.Scene scene, LoadSceneMode lsm)
        {
            // Sends the scene name and the load mode cast to int.
            MsgDispatcher.SendMessage(GlobalEventType.EVT_UNITY_OnSceneLoaded, scene.name, (int)lsm);
        }
		
	}


}
