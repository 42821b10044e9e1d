// Stand-in for NGUI (a UI asset no registry serves): Localization, reading the English column of
// Localization.txt (a KEY,English header, then key,text rows) in the program's folder.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;

public static class Localization
{
	static Dictionary<string, string> texts;

	public static string Get(string key)
	{
		texts ??= File.ReadLines(Path.Combine(AppContext.BaseDirectory, "Localization.txt")).Skip(1)
			.Select(line => line.Split(',', 2)).Where(row => row.Length == 2).ToDictionary(row => row[0], row => row[1]);
		return texts.TryGetValue(key, out var text) ? text : key;
	}
}
