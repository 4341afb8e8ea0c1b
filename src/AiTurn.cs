/*
 * Steers the parent car while this sensor overlaps a TurnCollider, and straightens it on exit.
 */
using UnityEngine;

public class AiTurn : MonoBehaviour 
{
	public AiCarMovement parentAI;
	public bool right;

	void Start () 
	{
		if (parentAI == null)
		{
			parentAI = transform.parent.GetComponent<AiCarMovement>();
		}
	}

	void OnTriggerStay(Collider col)
	{
		if (col.gameObject.tag == "TurnCollider")
		{
			// Only a car that is driving straight gets a new turn, so the first sensor to touch
			// keeps its direction. A right sensor gives -1 and a left sensor gives 1.
			if (parentAI.turnRight == 0)
			{
				if (right)
				{
					parentAI.turnRight = -1;	
				}
				else
				{
					parentAI.turnRight = 1;
				}
			}

		}
	}

	void OnTriggerExit(Collider col)
	{
		if (col.gameObject.tag == "TurnCollider")
		{
				parentAI.turnRight = 0;
		}
	}


	void Update () 
	{
		
	}
}
