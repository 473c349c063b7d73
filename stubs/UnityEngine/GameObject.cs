// Stand-in for Unity's UnityEngine, not the engine: only what the plug-ins and the example call.
using System;
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine{
	public class GameObject : Object {
		List<Component> components = new List<Component>();
		public GameObject(string name){
			this.name = name;
		}
		// As in Unity, the new component's Awake runs before AddComponent returns.
		public T AddComponent<T>() where T : Component {
			T component = Activator.CreateInstance<T>();
			component.gameObject = this;
			components.Add(component);
			typeof(T).GetMethod("Awake", BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic)?.Invoke(component, null);
			return component;
		}
		// Calls the public method of that name on each component that has one; no frame loop, so at once.
		public void SendMessage(string methodName, SendMessageOptions options){
			foreach(Component component in components.ToArray())
			{
				component.GetType().GetMethod(methodName)?.Invoke(component, null);
			}
		}
	}
}
