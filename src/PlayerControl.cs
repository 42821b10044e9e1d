/*
 * Each Awake makes that object the static instance. carDistance is the distance the tests place
 * the player at.
 */
using UnityEngine;

public class PlayerControl : MonoBehaviour {
	public static PlayerControl instance;
	public float carDistance;

	void Awake () {
		instance = this;
	}
}
