// Unity engine stand-in: Component and MonoBehaviour.
namespace UnityEngine;

public class Component
{
	public GameObject gameObject;
	public Transform transform => gameObject.transform;
	public Renderer renderer => gameObject.GetComponent<Renderer>();
}

public class MonoBehaviour : Component
{
	public bool enabled = true;
}
