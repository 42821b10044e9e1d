/*
 * Shows the window chosen in windowType each time OnClick is invoked on this component.
 */
using UnityEngine;

public class ShowWindowOnClick : MonoBehaviour
{
	public ObreDor.Windows.WindowType windowType;
	
	void OnClick()
	{
		ObreDor.Windows.Show(windowType);
	}
}
