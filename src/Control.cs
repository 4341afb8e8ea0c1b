/*
 * Holds one round's state as a singleton: health, the countdown, and the UI texts that Update
 * refreshes each frame from StaticClass score and coins. Collision scripts call CarCollision (-5)
 * or StaticCollision (-30), and call GameOver once health is spent. The countdown calls GameOver
 * too. GameOver freezes time, swaps panels, sets the explosion mute from the soundstate preference
 * and disables the Control on the player object.
 */
using UnityEngine;
using UnityEngine.UI;
using AssemblyCSharp;

public class Control : MonoBehaviour {
	float time;
	public Text DisScore;
	public Text DisCoin;
	public Text Speed;
	public Text Score;
	public Text scoreText;
	public Text Coins;
	public Text coinsText;
	public Text Bscore;
	public Text Health;

	public int currentHealth;
	public int startingHealth = 100;
	public Slider healthSlider;
    bool isGameOver;

	bool PositivePower=true;
	public GameObject GameOverPannel;
	public float speed = 20.0f;
	public GameObject Parti;
	public int score;

	public int Coin;
	public float SecondsRemainig;

	public int[] valueRange;

	public int[] valueRangeb;

	public int[] valueRanger;

	static Control instance;

	public static Control Instance
	{
		get
		{	
			return instance;

		}
	}

	void Awake()
	{
		// Health is set in Awake so it is ready before any Start or collision reads it.
		currentHealth = startingHealth;
		instance = this;
	}
	void Start () {

	}

	public void CoinCollision()
	{
		StaticClass.coins++;
	}
	public void CarCollision()
	{

		currentHealth -= 5;

	}
	public void StaticCollision()
	{
		currentHealth -= 30;
	}


	void Update () {

		if ( EventManager.instance.GAmePLay.activeSelf)
	  {
			// The countdown only advances while the gameplay panel is active.
			SecondsRemainig -= Time.deltaTime;
	
						if (SecondsRemainig <= 0) {
								GameOver ();
			
				EventManager.instance.PlayingModeMenu.SetActive(false);

								Time.timeScale = 0;
								// Clamping to zero keeps the timer text from showing a negative
								// time.
								SecondsRemainig = 0;
						}
				}



		// Damage can overshoot, for example 3 - 5 = -2, so health is clamped before it is shown.
		if (currentHealth < 0)
		{
			currentHealth = 0;
		}
		Health.text = string.Empty + currentHealth;



		DisScore.text = string.Empty + StaticClass.score;
		DisCoin.text = string.Empty + StaticClass.coins;
		Score.text = string.Empty + StaticClass.score;
		Coins.text = string.Empty + StaticClass.coins;

		// Minutes and seconds, rounded to the second, e.g. 125.3 shows "2 : 05" and 75 shows "1 : 15".
		EventManager.instance.RemainingTimeText.text = System.TimeSpan.FromSeconds(System.Math.Round(SecondsRemainig)).ToString("m' : 'ss");
	}
	public	void GameOver()
	{
		BoatControll.Instance.speed.value = 0.5f;
		StaticClass.gameovershashka = true;
		EventManager.instance.PlayingModeMenu.SetActive (false);
		GameOverPannel.SetActive (true);
		EventManager.instance.pausemenuepannel.SetActive (false);

		if (PlayerPrefs.HasKey ("soundstate")) {
			int soundstate = PlayerPrefs.GetInt ("soundstate");
			if (soundstate == 0) {
				
				SoundManager.instance.explosioon.mute=false;
				
				
			}
		}
		if (PlayerPrefs.HasKey ("soundstate")) {
			int soundstate = PlayerPrefs.GetInt ("soundstate");
			if (soundstate == 1) {
				
				SoundManager.instance.explosioon.mute=true;
				
			}
		}
		EventManager.instance.escapeState = EventManager.EscapeState.GameOver;
		// A time scale of zero halts every deltaTime-driven movement and the countdown.
		Time.timeScale = 0;
		// Stops the player object's Control Update, so the countdown and texts no longer refresh.
		GameObject.FindGameObjectWithTag ("player").GetComponent<Control>().enabled=false;
	}
	public void keypressdown()
	{

		if (PlayerPrefs.HasKey ("soundstate")) {
			int soundstate = PlayerPrefs.GetInt ("soundstate");
			if (soundstate == 0) {


			}
		}
		if (PlayerPrefs.HasKey ("soundstate")) {
			int soundstate = PlayerPrefs.GetInt ("soundstate");
			if (soundstate == 1) {

			}
		}

	}

	/// <summary>
	/// flame shows the Parti object and flame2 hides it.
	/// </summary>
	public void flame()
	{

		Parti.SetActive (true);
		
	}
	
	public void flame2()
	{

		
		
		Parti.SetActive (false);

	}

}
