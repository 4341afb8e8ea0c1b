/*
 * Drives an enemy along negative z at a randomised speed. It destroys the enemy once it passes
 * behind the Main Camera.
 */
using UnityEngine;

public class EnemyMovement : MonoBehaviour
{
	private static EnemyMovement instance;

	GameObject cam;
	public float speed;


	public static EnemyMovement Instance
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





	void Start ()
	{
		// Scales the inspector speed by 0.6 to 1.5, so 10 becomes a value from 6 to 15.
		speed *= Random.Range (0.6f, 1.5f);
		cam = GameObject.Find ("Main Camera");
	}
	
	// Update is called once per frame
	void Update ()
	{
		// Overwriting the whole velocity each frame cancels gravity, so CollisionEnter disables
		// this script before the enemy falls.
		gameObject.GetComponent<Rigidbody>().velocity = new Vector3 (0, 0, -speed);

		if(gameObject.transform.position.z < cam.transform.position.z)
		{
			
			Destroy(gameObject);
			print("Game Over");
		}
	}
}
