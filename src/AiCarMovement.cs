/*
 * Moves an AI car forward every frame and turns it by turnRight, which the AiTurn sensors set to
 * -1, 0 or 1.
 */
using UnityEngine;

public class AiCarMovement : MonoBehaviour 
{
	public int AiCarRotationSpeed;
	public int speedAiCar;


	public int turnRight;

	private static AiCarMovement aiInstance;

	public static AiCarMovement AiInstance
	{
		get
		{
			return aiInstance;
		}
	}

	void Awake()
	{
		aiInstance = this;
	}

	void Start () 
	{

	}


	void Update ()
	{
		transform.Translate(Vector3.forward * speedAiCar * Time.deltaTime);
		// Turn rate grows with speed: turnRight 1, rotation 2 and speed 10 give 20 degrees per
		// second.
		transform.localEulerAngles += new Vector3 (0, turnRight * AiCarRotationSpeed * speedAiCar * Time.deltaTime, 0);
	}
}
