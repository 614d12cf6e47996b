// A stand-in for the Unity engine that draws nothing: objects, coroutines on a clock, and calls by name.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine
{
	public class GameObject
	{
		public string name;
		public bool active;

		public GameObject (string name = null)
		{
			this.name = name;
		}

		public void SetActive (bool value)
		{
			active = value;
			Console.WriteLine (name + " " + value);
		}
	}

	public class MonoBehaviour
	{
		internal static List<IEnumerator> routines = new List<IEnumerator> ();
		internal static float clock;

		public void StartCoroutine (IEnumerator routine)
		{
			if (routine.MoveNext ()) {
				routines.Add (routine);
			}
		}

		/// <summary>
		/// An unknown method name is silently ignored in this stub, unlike Unity, which by default
		/// logs an error.
		/// </summary>
		public void SendMessage (string methodName)
		{
			MethodInfo method = GetType ().GetMethod (methodName, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);
			if (method != null) {
				method.Invoke (this, null);
			}
		}

		public void Wait (int seconds)
		{
			for (int i = 0; i < seconds; i++) {
				clock++;
				foreach (IEnumerator routine in routines.ToArray ()) {
					if (routines.Contains (routine) && ((WaitForSeconds) routine.Current).end <= clock && !routine.MoveNext ()) {
						routines.Remove (routine);
					}
				}
			}
		}
	}

	public class WaitForSeconds
	{
		internal float end;

		public WaitForSeconds (float seconds)
		{
			end = MonoBehaviour.clock + seconds;
		}
	}

	public struct Vector3
	{
		public float x, y, z;

		public Vector3 (float x, float y, float z)
		{
			this.x = x;
			this.y = y;
			this.z = z;
		}
	}

	public class Application
	{
		public static void Quit ()
		{
			Console.WriteLine ("Quit");
		}
	}
}

namespace UnityEngine.UI
{
	public class Image
	{
		public GameObject gameObject = new GameObject ();
	}

	public class Text
	{
		public GameObject gameObject = new GameObject ();
	}
}

namespace UnityEngine.SceneManagement
{
	public class SceneManager
	{
		/// <summary>
		/// Only drops pending coroutines and loads nothing, unlike Unity, which loads the scene.
		/// </summary>
		public static void LoadScene (int sceneBuildIndex)
		{
			Console.WriteLine ("LoadScene " + sceneBuildIndex);
			MonoBehaviour.routines.Clear ();
		}
	}
}
