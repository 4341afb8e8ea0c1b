/*
 * Times how long this object stays inside any trigger. The timer counts up while inside and resets
 * to zero after leaving.
 */
using UnityEngine;

public class Dead : MonoBehaviour {


	AnimationClip mudDrown;

	public float drownTime;
	public float timeSpeed;
	public float deathTime;

	public bool _dieByWater;
	public float _timerToDrown;
	// Use this for initialization
	void Start()
	{
	}

	/// <summary>
	/// These parameterless trigger callbacks react to every collider, with no tag check.
	/// </summary>
	void OnTriggerEnter()
	{
		_dieByWater = true;
	}
	void OnTriggerExit()
	{
		_dieByWater = false;
	}



	// Update is called once per frame
	void Update()
	{

		if (_dieByWater)

		{
			_timerToDrown += Time.deltaTime;

			if (_timerToDrown > 2)
			{
			}
		}
		else
		{
			_timerToDrown = 0;
		}

	}
}
