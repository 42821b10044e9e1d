/*
 * Holds a car's light objects, which the tests expect setupVisuals to switch on or off.
 */
using UnityEngine;

public class mobCarVisuals : MonoBehaviour {
	public GameObject[] backFlares;
	public GameObject[] backFlaresReflections;
	public GameObject[] frontFlares;
	public GameObject[] frontFlaresReflections;
	public GameObject lightBeam;
	public GameObject reflectionLOD;
}
