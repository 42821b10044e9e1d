// Unity engine stand-in: PlayerPrefs, kept in memory.
using System.Collections.Generic;

namespace UnityEngine;

public static class PlayerPrefs
{
	/// <summary>
	/// Values are lost at exit and shared across tests.
	/// </summary>
	static readonly Dictionary<string, int> values = new Dictionary<string, int>();

	public static bool HasKey(string key) => values.ContainsKey(key);
	public static int GetInt(string key, int defaultValue = 0) => values.TryGetValue(key, out var value) ? value : defaultValue;
	public static void SetInt(string key, int value) => values[key] = value;
}
