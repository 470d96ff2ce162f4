// A stand-in for the Unity engine, so that the project runs without it.
using System.Collections;
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine;

public class Component
{
	public GameObject gameObject;
	public string tag => gameObject.tag;
	public bool enabled { get; set { field= value; Debug.Log($"{gameObject.name}.{GetType().Name} enabled {value}"); } }= true;
}

public class Collider : Component
{
}

public class MonoBehaviour : Component
{
	public void StartCoroutine(IEnumerator routine)
	{
		if (routine.MoveNext())
			Time.routines.Add(routine);
	}
}

public class GameObject(string name)
{
	public string name= name;
	public string tag;
	List<Component> components= [];

	/// <summary>
	/// Only logs here, unlike Unity, where SetActive turns the object on or off.
	/// </summary>
	public void SetActive(bool value) => Debug.Log($"{name} active {value}");

	public T GetComponent<T>() where T : Component => (T)components.Find(component => component is T);

	public T AddComponent<T>() where T : Component, new()
	{
		components.Add(new T { gameObject= this });
		return (T)components[^1];
	}

	public void SendMessage(string method, params object[] args)
	{
		foreach (var component in components)
			component.GetType().GetMethod(method, BindingFlags.Instance | BindingFlags.NonPublic)?.Invoke(component, args);
	}
}

public class WaitForSeconds(float seconds)
{
	public float until= Time.time + seconds;
}

public static class Time
{
	public static float time;
	public static float timeScale { get; set { field= value; Debug.Log("timeScale " + value); } }= 1f;
	internal static List<IEnumerator> routines= [];

	public static void Pass(float seconds)
	{
		for (float passed= 0; passed < seconds; passed+= 0.25f)
		{
			time+= 0.25f * timeScale;
			foreach (var routine in routines.ToArray())
				if (((WaitForSeconds)routine.Current).until <= time && !routine.MoveNext())
					routines.Remove(routine);
		}
	}
}

public static class Debug
{
	public static void Log(object message) => System.Console.WriteLine($"{Time.time} {message}");
}

public static class Random
{
	public static int Range(int min, int max) => System.Random.Shared.Next(min, max);
}
