/*
 * When the player hits an object tagged hrd or obs, that object falls under gravity, stops moving
 * and colliding, and is destroyed ten seconds later. The player loses health, and the game ends
 * once health is zero or below.
 */
using UnityEngine;

public class CollisionEnter : MonoBehaviour {
	
	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
	
	}


	void OnCollisionEnter(Collision col)
	{


		if (col.gameObject.tag == "hrd" || col.gameObject.tag == "obs") {
			Debug.Log (".................");
			col.gameObject.GetComponent<Rigidbody> ().useGravity = true;
			if(col.gameObject.GetComponent<EnemyMovement>()!=null)
				col.gameObject.GetComponent<EnemyMovement>().enabled=false;

			// With its collider off, the falling object cannot hit the player again.
			col.gameObject.GetComponent<BoxCollider>().enabled=false;
			GameObject.Destroy(col.gameObject,10f);


			Control.Instance.CarCollision ();
			if (Control.Instance.currentHealth <= 0) {
			
				Control.Instance.GameOver ();


			}
		} 
			
	}
}
