/*
 * Relays the GameObject's OnEnable and OnDisable callbacks to two UnityEvents, so listeners set in
 * the Inspector or from code can react when this object is enabled or disabled.
 */
using System;
using UnityEngine;
using UnityEngine.Events;

namespace Common
{
	// MonoEnableTracker
	// 挂载这个MonoBehavior可以方便你追踪目标GameObject的Enable和Disable事件
	// 如果没有这个东西你也可以自己做一个用来Add事件
	// 这个是UnityEvent类型的
	public class MonoEnableTracker : MonoBehaviour
	{
		[Serializable]
		public class OnEnableHandler : UnityEvent{}
		public OnEnableHandler m_onEnableEvent = new OnEnableHandler();
		public OnEnableHandler m_onDisableEvent = new OnEnableHandler();
		protected void OnEnable()
		{
			m_onEnableEvent.Invoke();
		}

		protected void OnDisable()
		{
			m_onDisableEvent.Invoke();
		}
	}
}
