// A plain stand-in for the Unity engine, which is not rebuilt here.
using System;

namespace UnityEngine
{
	public class MonoBehaviour
	{
		public GameObject gameObject;

		public static void Destroy (GameObject obj)
		{
		}
	}

	public class GameObject
	{
		private MonoBehaviour m_Component;

		public T AddComponent<T> () where T : MonoBehaviour, new ()
		{
			T component = new T ();
			component.gameObject = this;
			// Keeps only the last component added, unlike Unity, which keeps all.
			m_Component = component;
			return component;
		}

		public T GetComponent<T> () where T : class
		{
			return m_Component as T;
		}

		public void SetActive (bool value)
		{
		}
	}

	public static class Debug
	{
		public static void Log (object message)
		{
			Console.WriteLine (message);
		}
	}
}

namespace UnityEngine.UI
{
}
