// Stand-in for NGUI (a UI asset no registry serves): UILabel.
using UnityEngine;

public class UILabel : MonoBehaviour
{
	public string text;
}
