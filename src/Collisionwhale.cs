/*
 * Chases the player-tagged boat while it is within 20 units and takes health from it. It always
 * faces the boat while health remains, and plays an explosion on contact.
 */
using UnityEngine;

public class Collisionwhale : MonoBehaviour {
	public float Speed;
	GameObject Boat;
	float Dist;
	float damageTimer;
	public int animSpeed = 8;



	void Awake(){
	
		// The boat is looked up once, so a player-tagged object must exist when this object wakes.
		Boat =GameObject.FindGameObjectWithTag("player");

	}
	void Start () {
	
	}
	void OnCollisionEnter(Collision col)
	{
		if (col.gameObject.tag == "player") {
		

			if (PlayerPrefs.HasKey ("soundstate")) {
				int soundstate = PlayerPrefs.GetInt ("soundstate");
				if (soundstate == 0) {

					SoundManager.instance.explosionplay();

				
				}
			}

			// Soundstate 1 mutes the explosion source before the unconditional play call below.
			if (PlayerPrefs.HasKey ("soundstate")) {
				int soundstate = PlayerPrefs.GetInt ("soundstate");
				if (soundstate == 1) {
					
					SoundManager.instance.explosioon.mute=true;
					
				}
			}

			SoundManager.instance.explosionplay();


		}

	}
	// Update is called once per frame
	void Update () {

		if(Control.Instance.currentHealth>0)
		{

		Dist= Vector3.Distance(gameObject.transform.position,Boat.transform.position);

		if (Dist<20f)
		{
			damageTimer+=Time.deltaTime;
				// Resetting to zero costs one point per half second in range, which is two points
				// per second.
				if (damageTimer>=0.5)
				{
					Control.Instance.currentHealth--;
					damageTimer=0;
				}

			gameObject.transform.position=Vector3.MoveTowards(transform.position,Boat.transform.position,Time.deltaTime*Speed);

		}
			gameObject.transform.LookAt(Boat.transform.position);

		}
	
	}
}
