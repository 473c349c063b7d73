using UnityEngine;

namespace VALDATEC{
	public class VALDATECSingleton<T> : MonoBehaviour where T : MonoBehaviour {
		private static T instance = null;
		public static T Instance{
			get{
				// Makes, once, an object named after the class, kept across scenes, with T on it.
				if(instance==null)
				{
					GameObject gameObject = new GameObject(typeof(T).FullName);
					DontDestroyOnLoad(gameObject);
					instance=gameObject.AddComponent<T>();
				}
				return instance;
			}
		}
	}
}
