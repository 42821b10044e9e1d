/*
 * Drives one menu traffic car along a Bezier spline and sets its light visuals for the
 * environment. reposition picks a forward or reverse iterator on the given spline and places the
 * car at an offset. Each FixedUpdate then advances the car by m_speed per second and copies the
 * position and tangent-facing rotation to the transform. It hands the car back to
 * MenuTrafficGenerator through DespawnEnd when the spline ends, or when the car is over 150 behind
 * or 250 ahead of the player's carDistance. Once isAlive is false, the car is also handed back
 * when it leaves the main camera view.
 */
using UnityEngine;

public class FakeMobCar : MonoBehaviour {

	public mobCarVisuals visuals;
	[HideInInspector]
	public bool isreversed = false;

	private BaseSpline.SplineIterator m_iter;
	
	public float m_speed = 20f;
	public BezierSplineComponent m_spline;
	public float distance = 0f;

	public float startedOffset = 0f;
	public float storedOffset = 0f;
	public Vector3 storedPosition = new Vector3(0,0,0);
	public Quaternion storedRotation = new Quaternion(0,0,0,0);

	public bool isAlive = true;

	public TrafficTrack myTrack;
	public bool isVisible = false;
	
	[HideInInspector]
	public bool isFake = false;
	
	MenuTrafficGenerator fakegenetator;

	public void setupVisuals(GamePlayManager.EnvironmentSitation env,bool reversed)
	{
		// Every light is first switched on, so only the deactivations below decide the final
		// state, whatever an earlier setup left.
		ResetVisuals();
		// Day and sun-rain turn off all flares and the beam; only sun-rain keeps the reflection
		// object.
		if(env== GamePlayManager.EnvironmentSitation.DAY || env==GamePlayManager.EnvironmentSitation.SUN_RAIN)
		{
			//setup without lights
			for(int i=0;i<visuals.backFlares.Length;i++)
			{
				visuals.backFlares[i].SetActive(false);
			}
			for(int i=0;i<visuals.backFlaresReflections.Length;i++)
			{
				visuals.backFlaresReflections[i].SetActive(false);
			}
			
			for(int i=0;i<visuals.frontFlares.Length;i++)
			{
				visuals.frontFlares[i].SetActive(false);
			}
			
			for(int i=0;i<visuals.frontFlaresReflections.Length;i++)
			{
				visuals.frontFlaresReflections[i].SetActive(false);
			}
			
			visuals.lightBeam.SetActive(false);
			if(env== GamePlayManager.EnvironmentSitation.DAY)
			{
				visuals.reflectionLOD.SetActive(false);
			}
			else
			{
				visuals.reflectionLOD.SetActive(true);
			}
		}
		else
		{
			//low setup for other combinations
			visuals.reflectionLOD.SetActive(false);
			// Other environments keep the beam but hide one end: a reversed car hides its back
			// flares, a forward car its front flares.
			if(reversed)
			{
				for(int i=0;i<visuals.backFlares.Length;i++)
				{
					visuals.backFlares[i].SetActive(false);
				}
				for(int i=0;i<visuals.backFlaresReflections.Length;i++)
				{
					visuals.backFlaresReflections[i].SetActive(false);
				}
			}
			else
			{
				for(int i=0;i<visuals.frontFlares.Length;i++)
				{
					visuals.frontFlares[i].SetActive(false);
				}
				for(int i=0;i<visuals.frontFlaresReflections.Length;i++)
				{
					visuals.frontFlaresReflections[i].SetActive(false);
				}
			}
			
		}
	}

	public void ResetVisuals()
	{
		for(int i=0;i<visuals.backFlares.Length;i++)
		{
			visuals.backFlares[i].SetActive(true);
		}
		for(int i=0;i<visuals.backFlaresReflections.Length;i++)
		{
			visuals.backFlaresReflections[i].SetActive(true);
		}
		
		for(int i=0;i<visuals.frontFlares.Length;i++)
		{
			visuals.frontFlares[i].SetActive(true);
		}
		
		for(int i=0;i<visuals.frontFlaresReflections.Length;i++)
		{
			visuals.frontFlaresReflections[i].SetActive(true);
		}
		
		visuals.lightBeam.SetActive(true);
		visuals.reflectionLOD.SetActive(true);
	}
	
	
	/// <summary>
	/// Turns off all flares and the beam but leaves reflectionLOD as it was.
	/// </summary>
	public void disableLight()
	{
		for(int i=0;i<visuals.backFlares.Length;i++)
		{
			visuals.backFlares[i].SetActive(false);
		}
		for(int i=0;i<visuals.frontFlares.Length;i++)
		{
			visuals.frontFlares[i].SetActive(false);
		}
		for(int i=0;i<visuals.backFlaresReflections.Length;i++)
		{
			visuals.backFlaresReflections[i].SetActive(false);
		}
		
		for(int i=0;i<visuals.frontFlaresReflections.Length;i++)
		{
			visuals.frontFlaresReflections[i].SetActive(false);
		}
		
		visuals.lightBeam.SetActive(false);
	}

	// Use this for initialization
	void Awake () {
		init();
	}	

	// Use this for initialization
	void Start () {
		fakegenetator = MenuTrafficGenerator.instance;		
	}

	[ContextMenu("reinit")]
	public void init(){
		// Re-enabling the component lets FixedUpdate run again for a reused car.
		enabled = true;
		isAlive = true;
		distance = 0f;
	}

	public void reposition(BezierSplineComponent spline,float offset,bool reversed=false)
	{
		startedOffset = offset;
		lifeTimer = 0f;
		if(reversed)
		{
			m_iter = spline.Spline.GetReverseIterator();
		}
		else
		{
			m_iter = spline.Spline.GetIterator();
		}
		isreversed = reversed;

		
		m_iter.SetTransform(spline.transform);
		m_iter.SetOffset (offset);
		// Called right away so the car is placed on the spline before its next physics step.
		Iterate ();
	}

	public float getOffset()
	{
		return m_iter.GetOffset();
	}

	void FixedUpdate () 
	{		
		checkInvisible();
		Iterate ();
		if(PlayerControl.instance!=null)
		{
			float dist = PlayerControl.instance.carDistance;
			// With carDistance 1000, the car is despawned when its offset is below 850 or above
			// 1250.
			if((getOffset() < (dist - 150f))||(getOffset()>(dist+250f)))
			{
				endReaches();
			}
		}
		// distance grows by speed times step even in a step where Iterate did not move the car.
		distance += m_speed * Time.deltaTime;
		currentOffset = getOffset();
	}

	public float currentOffset;
	float lifeTimer = 0f;
	void Iterate()
	{
		// On an inactive object, the iterator keeps its offset and lifeTimer does not advance.
		if(!gameObject.activeSelf){
			return;
		}
		if (m_iter != null) {
			lifeTimer+=Time.deltaTime;
			// At the default 20 units per second and a 0.02 second physics step, the car moves 0.4
			// along the spline.
			bool isEnd = m_iter.Iterate (m_speed * Time.deltaTime);
			if(isEnd)
			{
				endReaches();
			}
			else
			{
				transform.position = m_iter.GetPosition ();
				transform.rotation = Quaternion.LookRotation (m_iter.GetTangent (),Vector3.up);
			}
		}
	}
	
	void endReaches()
	{
		fakegenetator.DespawnEnd(this);
	}
	
	/// <summary>
	/// Tests the renderer's world bounds against the camera's frustum planes; bounds that are
	/// partly inside count as visible.
	/// </summary>
	public bool IsVisibleFrom(Renderer renderer, Camera camera)
	{
		var planes = GeometryUtility.CalculateFrustumPlanes(camera);
		return GeometryUtility.TestPlanesAABB(planes, renderer.bounds);
	}
	
	void checkInvisible()
	{
		// Only cars that are no longer alive are checked; such a car is despawned as soon as it is
		// out of view.
		if(isAlive)
			return;

		isVisible = IsVisibleFrom(renderer,Camera.main);
		if(!isVisible)
		{
			endReaches();
		}

	}
	
}
