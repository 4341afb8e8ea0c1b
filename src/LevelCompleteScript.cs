using UnityEngine;

public class LevelCompleteScript : MonoBehaviour {

	// Seconds the boat must stay in the current end point.
	public float triggre3s = 3f;

	static LevelCompleteScript instance;

	public static LevelCompleteScript Instance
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

	void OnTriggerStay(Collider col)
	{
		GameObject endPoint = LevelManager.Instance.endPoints[LevelManager.Instance.currLevel - 1];
		if (col.gameObject == endPoint)
		{
			triggre3s -= Time.deltaTime;
			if (triggre3s <= 0)
			{
				triggre3s = 3f;
				// RestartAfterLevelComplete shows the end point again; GoToNextLevel and RestartGame
				// enable the boat again.
				endPoint.SetActive (false);
				GetComponent<BoatControll> ().enabled = false;
				GetComponent<Control> ().enabled = false;
				GetComponent<BoxCollider> ().enabled = false;
				GetComponent<CapsuleCollider> ().enabled = false;
				EventManager.instance.LevelCompleted.SetActive (true);
				EventManager.instance.escapeState = EventManager.EscapeState.LevelComplete;
				Time.timeScale = 0;
				EventManager.instance.LevelConplete ();
			}
		}
	}
}
