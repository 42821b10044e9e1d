using UnityEngine;

namespace ObreDor
{
	public class Windows : MonoBehaviour
	{
		public enum WindowType { MainMenu, Shop }

		/// <summary>
		/// One window for each WindowType, in its order.
		/// </summary>
		public GameObject[] windows;

		static Windows instance;

		void Awake()
		{
			instance = this;
		}

		public static void Show(WindowType type)
		{
			instance.windows[(int)type].SetActive(true);
		}
	}
}
