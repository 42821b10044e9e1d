// Unity engine stand-in: AndroidJavaProxy, a C# object that a Java interface calls.
using System.Reflection;

namespace UnityEngine;

public class AndroidJavaProxy
{
	public AndroidJavaProxy(string javaInterface)
	{
	}

	// How the Java side reaches the C# method of that name, private ones too.
	public void Invoke(string methodName, params object[] args)
	{
		GetType().GetMethod(methodName, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic).Invoke(this, args);
	}
}
