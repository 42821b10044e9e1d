// Unity engine stand-in: GameObject.
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine;

public class GameObject
{
	readonly List<Component> components = new List<Component>();
	public readonly Transform transform = new Transform();
	public bool activeSelf { get; private set; } = true;

	public void SetActive(bool value) => activeSelf = value;

	public T AddComponent<T>() where T : Component, new()
	{
		var component = new T { gameObject = this };
		components.Add(component);
		return component;
	}

	public T GetComponent<T>() => components.OfType<T>().FirstOrDefault();

	// Calls the method on each component that has it, private ones too.
	public void SendMessage(string methodName)
	{
		// No receiver is skipped silently here, while Unity by default logs an error.
		foreach (var component in components)
			component.GetType().GetMethod(methodName, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic)?.Invoke(component, null);
	}
}
