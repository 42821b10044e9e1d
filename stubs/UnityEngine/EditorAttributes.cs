// Unity engine stand-in: HideInInspector and ContextMenu, for the editor only.
namespace UnityEngine;

public class HideInInspector : System.Attribute
{
}

public class ContextMenu : System.Attribute
{
	public ContextMenu(string itemName)
	{
	}
}
