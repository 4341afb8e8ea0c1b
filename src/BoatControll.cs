using UnityEngine;
using UnityEngine.UI;

public class BoatControll : MonoBehaviour {

	// The throttle, from 0 to 1.
	public Scrollbar speed;
	// The boat's current speed.
	public float Speed;
	public float maxSpeed;
	public float acceleration;
	public float rotationSpeed;

	static BoatControll instance;

	public static BoatControll Instance
	{
		get
		{
			return instance;
		}
	}

	void Awake()
	{
		instance = this;
	}

	void Update () {

		// Speeds up toward the throttle's share of maxSpeed, and never past it.
		Speed += acceleration * Time.deltaTime;
		if (Speed > speed.value * maxSpeed)
		{
			Speed = speed.value * maxSpeed;
		}

		if (EventManager.instance.paddleForward)
		{
			transform.Translate (Vector3.forward * Speed * Time.deltaTime);
		}
		else
		{
			transform.Translate (Vector3.forward * -Speed * Time.deltaTime);
		}

		// 2 steers by the held arrow buttons; anything else by tilt.
		float turn = Input.acceleration.x;
		if (EventManager.instance.Rotationcontrol == 2)
		{
			turn = (EventManager.instance.keyPressedRight ? 1 : 0) - (EventManager.instance.keyPressedLeft ? 1 : 0);
		}
		transform.localEulerAngles += new Vector3 (0, turn * rotationSpeed * Time.deltaTime, 0);
	}
}
