/*
 * Runs the boat game's menus, Escape key and level changes from one scene-wide MonoBehaviour. It
 * toggles panel GameObjects, mutes audio, saves settings in PlayerPrefs and moves the tagged
 * player boat. Button handlers mostly set the shared escapeState and mainState fields. Update then
 * polls Escape in EscapeFunction, reloads the saved control mode, applies mainState in functions()
 * and mirrors paddleForward onto the paddle visuals, so many changes show on the next frame. Awake
 * publishes instance and caches the boat before Start loads car unlocks. RestartGame and
 * GoToNextLevel map LevelManager's levelState onto its start point, end point and level content
 * arrays.
 */
using UnityEngine;
using UnityEngine.UI;
using AssemblyCSharp;

/// <summary>
/// Used as a singleton through instance. Awake assigns it with no check, so if several
/// EventManagers exist, instance returns the last one to wake.
/// </summary>
public class EventManager : MonoBehaviour {

	public GameObject MainMenu; //Main Menu Panel
	public GameObject levelMenu ; // level menu Panel
	public GameObject PlayingModeMenu ;	//playing mode panel
	public GameObject LevelCompleteMenu ; //level complete panel
	public GameObject GameOverMenu ;	//Game over panel
	public GameObject PauseMenu ; 	//Pause Menu Panel
	public GameObject GameModeMenu ;	//game mode Panel
	public GameObject QuitMenu ; // quit panel
	public GameObject ControlSettingMenu ;	//control setting panel
	public GameObject HowToPlayMenu ; 	//how to play panel
	public GameObject EndLevelCompleteMenu ;	// end level compelet panel
	public GameObject FollowArrowMenu ;		// follow arrow panel
	/// <summary>
	/// The two level-select pages. nexttwenty shows the second and hides the first, back10level
	/// does the reverse, and Escape from the level menu hides both.
	/// </summary>
	public GameObject First10Levels;
	public GameObject Second10Levels;
	public GameObject tenObj ;
	public GameObject[] LevelLocked ;  //Level array
	/// <summary>
	/// Decides where Escape leaves the control-setting panel. True, set by PauseGame, returns to
	/// the pause menu and clears the flag; false returns to the main-menu Escape state.
	/// </summary>
	public bool SettingInPauseMode ;	//setting valriable
	/// <summary>
	/// Polled by functions() on every Update, where only LEVELMENU and GAMEPLAY cause work;
	/// RestartGame also checks for LEVELCOMPLETE. MENU is the enum's zero value, so it is the value
	/// before anything assigns this field.
	/// </summary>
	public  MainState mainState ;	//main state
 	/// <summary>
 	/// Selects which block of EscapeFunction reacts to the Escape key. Start sets it to ManiMenu,
 	/// and the menu handlers below move it from state to state.
 	/// </summary>
 	public EscapeState escapeState ;
	public Slider healthSlider;

	public GameObject streeing;
	public GameObject ExitMenu;
	public GameObject car;
	public GameObject manager;
	public GameObject musicoffbutton;
	public GameObject soundoffbutton;
	public GameObject quitmenu;

	public GameObject GAmePLay;
	/// <summary>
	/// 1 means tilt and 2 means arrow buttons. The value set in Start is replaced on the next frame
	/// by the saved ControlSetting.
	/// </summary>
	public int Rotationcontrol;
	public GameObject whalegenera;
    private bool isPaused;
   private bool isPas;
   private bool ishow;
	public GameObject pausemenuepannel;

	public GameObject ForwardPaddle;
	public GameObject ReversePaddle;
	/// <summary>
	/// True shows the forward paddle, pin and smoke; false shows the reverse paddle and red marker.
	/// Update repaints these from the flag on every frame, so handlers only need to flip it.
	/// </summary>
	public bool paddleForward;
	public GameObject red;
    public GameObject pin;
   
	public GameObject settingcontrol;
	public GameObject TiltButtonClicked;
	public GameObject ArrowButtonClicke;
	public GameObject exitbtn;

	public GameObject leftrotation;
	public GameObject righyrotation;
	/// <summary>
	/// Held-button flags for rotation. Each stays true from its key-down handler until the matching
	/// key-up handler, and GoToNextLevel clears both.
	/// </summary>
	public bool keyPressedRight ;
	public bool keyPressedLeft ;
	public GameObject Smoke;
	public GameObject howtoplay;
	public GameObject crossmarket;
	public GameObject SelectionMenue;

	public bool mainm;
	public bool playp;
  public  bool pausep ;
	public bool carc;
    /// <summary>
    /// car1, car2 and car3 index slots 0 to 2 directly, so this array needs at least three entries.
    /// </summary>
    public GameObject[] cars;
	public GameObject carPanel;
	public GameObject Levelselection;
	public GameObject LevelCompleted;
	public  static EventManager instance { get; private set;}
	/// <summary>
	/// Player boat, found by the "player" tag in Awake. RestartGame and GoToNextLevel move it to
	/// level start points.
	/// </summary>
	GameObject Boat;

	public Text RemainingTimeText;
	public Scrollbar speed;
	public GameObject Streing1;
	/// <summary>
	/// One slot per car: 0 means locked, anything else unlocked. Slot 0 is forced to 1 so the first
	/// car is free. Slots from 1 up are stored in PlayerPrefs under "carUnlock" plus the index, for
	/// example "carUnlock2".
	/// </summary>
	public int[] carNumUnlock;
	/// <summary>
	/// Buy buttons indexed like carNumUnlock. Slot 0 is never touched, and a button is hidden once
	/// its car is unlocked.
	/// </summary>
	public GameObject [] carUnlockButtons;
	private bool mainmenu1 = true ;
	private bool howtoplayq = true ;
	private void Awake()
	{
		// Set in Awake rather than Start so that other scripts' Start methods, which run after
		// every Awake, can already use instance.
		instance = this;
		// Needs an active object tagged "player" when the scene wakes. Otherwise Boat stays null
		// and the repositioning in RestartGame and GoToNextLevel cannot move it.
		Boat = GameObject.FindGameObjectWithTag("player");
	}

	// Use this for initialization
	void Start () 
	{
		// Keeps the device screen from dimming or locking while the game is open.
		Screen.sleepTimeout = SleepTimeout.NeverSleep;
		// Begins in the main-menu Escape state, where a press opens the quit panel.
		escapeState = EscapeState.ManiMenu;
		
		// Loads unlock flags for as many cars as the inspector array holds. A missing key reads as
		// 0, so on a fresh install a three-car array becomes {1,0,0}.
		for (int i = 0; i < carNumUnlock.Length ; i++ ) {

			if(i == 0)
			{
				carNumUnlock[0] = 1;
			}else {			            
				carNumUnlock [i] = PlayerPrefs.GetInt ("carUnlock" + i,0);
			}
		}

		// Hides the buy buttons of cars already unlocked and writes the loaded values back to
		// PlayerPrefs.
		UpdateCarButtons ();

		// Rotationcontrol is overwritten on the next Update from ControlSetting, and paddleForward
		// starts the boat in forward mode.
		Rotationcontrol = 1;
		paddleForward = true;
	}

	/// <summary>
	/// Opens the car panel, hides the cross-promotion overlay and records in carc that the panel
	/// was opened.
	/// </summary>
	public void CarSelection()
	{ 
		carc = true;
		CrossMarket .Hide();
		carPanel.SetActive(true);
	}

	public void UpdateCarButtons()
	{
		// Starts at 1 because car 0 has no buy button to hide. Buttons are only hidden here, never
		// shown again, so setting a slot back to 0 leaves its button hidden.
		for (int i = 1; i < carNumUnlock.Length; i++) {

			if(carNumUnlock [i] == 0)
			{
			}
			else{
				carUnlockButtons[i].SetActive(false);
			}

			// Every slot from 1 up is saved on each call, locked or not, and PlayerPrefs.Save then
			// writes them to storage.
			PlayerPrefs.SetInt ("carUnlock" + i,carNumUnlock [i]);
		}

		PlayerPrefs.Save ();
	}

	/// <summary>
	/// Shows exactly one of the three car models. These select a car without any price check.
	/// </summary>
	public void car1()
	{
		cars [0].SetActive (true);
		cars [1].SetActive (false);
		cars [2].SetActive (false);
	}

	public void car2()
	{
		cars [0].SetActive (false);
		cars [1].SetActive (true);
		cars [2].SetActive (false);
	}
	public void car3()
	{
		cars [0].SetActive (false);
		cars [1].SetActive (false);
		cars [2].SetActive (true);
	}

	/// <summary>
	/// Buys car 2 only with more than 4 coins: 5 coins leave 1 after the purchase, while exactly 4
	/// only logs a message. On success it shows car 2 and unlocks it.
	/// </summary>
	public void car2u()
    {	
		if(StaticClass.coins > 4){
			cars [0].SetActive (false);
			cars [1].SetActive (true);
			cars [2].SetActive (false);

			StaticClass.coins-=4;

			// Slot 1 of carNumUnlock belongs to car 2. UpdateCarButtons then hides its buy button
			// and saves the value as carUnlock1.
			carNumUnlock[1] = 1;
			UpdateCarButtons ();
		}
		else{
			Debug.Log ("NOT ENOUGH COINS");
		}
	}
	/// <summary>
	/// Same flow for car 3 at 40 coins with a strict greater-than test, so 41 coins leave 1. With
	/// 40 or fewer nothing happens and nothing is logged.
	/// </summary>
	public void car3u()
    {
		if(StaticClass.coins > 40){
			cars [0].SetActive (false);
			cars [1].SetActive (false);
			cars [2].SetActive (true);
			StaticClass.coins -= 40;
			// Slot 2 is car 3, saved as carUnlock2.
			carNumUnlock[2] = 1;
			UpdateCarButtons ();
		}
	}

	/// <summary>
	/// Applies mainState on every frame from Update. In LEVELMENU it keeps the main menu hidden and
	/// forces escapeState back to LevelMenu each frame, so no other Escape state can stay selected
	/// while mainState is LEVELMENU. In GAMEPLAY it keeps the gameplay panel active.
	/// </summary>
	public void functions()
	{
		if(mainState == MainState.LEVELMENU)                        //player goes into level menu
		{
			MainMenu.SetActive(false);
           escapeState = EscapeState.LevelMenu ;
		}
		
		if(mainState == MainState.GAMEPLAY)                         //player goes into actual game 
		{ 
			GAmePLay.SetActive(true);

	}
	}

	/// <summary>
	/// Opens the level menu. The main menu is hidden on the next Update, when functions() sees
	/// LEVELMENU, not here.
	/// </summary>
	public void PlayBtnClick()                                   //on play button Click
	{
		levelMenu.SetActive(true);
		StaticClass.movelevelpanel = true;
		StaticClass.level20 = true;
		mainState = MainState.LEVELMENU ;                       //levelmenu
		// Resets the boat speed control's value to 0.5, the same value used by pause, restart and
		// level changes.
		BoatControll.Instance.speed.value = 0.5f;
}

	
	
	
	/// <summary>
	/// Marks the level as finished. functions() has no LEVELCOMPLETE branch, but RestartGame treats
	/// this state like GAMEPLAY when it decides whether to move the boat.
	/// </summary>
	public void LevelConplete()                                     //on level complete scfript reaches
	{
        StaticClass.levelcomplete = true;
		mainState = MainState.LEVELCOMPLETE;                         //mainstate = levelcomplete
        // Needs an object tagged "inter" that carries AdmobVNTIS_Interstitial. With no such
        // object, FindGameObjectWithTag returns null and the chained GetComponent throws. Several
        // handlers below repeat the same lookup.
        GameObject.FindGameObjectWithTag("inter").GetComponent<AdmobVNTIS_Interstitial>().showInterstitialImmediately();
	}
	// level 10 to 20 
	public void nexttwenty()
	{
		StaticClass.level20 = true;
		Second10Levels. SetActive (true);
		First10Levels. SetActive (false);
		levelMenu.SetActive (false);
		escapeState = EscapeState.LevelMenu;
		MainMenu.SetActive (false);
	}
	/// <summary>
	/// Returns to the first level page, resets the speed control and shows an interstitial.
	/// escapeState is left as it was.
	/// </summary>
	public void back10level()    // level 20 to 10
	{
        mainmenu1 = false;
		First10Levels. SetActive (true);
		MainMenu. SetActive (false);
		Second10Levels. SetActive(false);
		BoatControll.Instance.speed.value = 0.5f;
        GameObject.FindGameObjectWithTag("inter").GetComponent<AdmobVNTIS_Interstitial>().showInterstitialImmediately();
	} 
    /// <summary>
    /// Enters How to Play. The HowToPlayMenu escape state lets Escape hide this panel and return to
    /// the main menu.
    /// </summary>
    public void howtoplay1()          // main menu to how to play
	{   
		howtoplay. SetActive (true);
		MainMenu. SetActive(false);
		escapeState = EscapeState.HowToPlayMenu;
		CrossMarket.Hide();
	}

	/// <summary>
	/// Button path from How to Play back to the main menu, with an interstitial.
	/// </summary>
	public void exithowtoplay1()
	{
		howtoplay. SetActive (false);
		MainMenu. SetActive(true);
        GameObject.FindGameObjectWithTag("inter").GetComponent<AdmobVNTIS_Interstitial>().showInterstitialImmediately();

	}

	/// <summary>
	/// Saves tilt as the control mode. RotationControlSettingFun reads it on the next frame, so no
	/// other call is needed to apply it.
	/// </summary>
	public void TiltControlFun()    // first time control setting as tilt controlk
	{
		PlayerPrefs .SetInt ("ControlSetting",1); 
		settingcontrol .SetActive(false);

	}

	/// <summary>
	/// Saves arrow-button control and hides the first-time setting panel. Like the tilt choice, it
	/// takes effect on the next Update.
	/// </summary>
	public void ArrowControlFun()     // first time control setting  as arrow control
	{
		// 2 is the value RotationControlSettingFun treats as arrow control.
		PlayerPrefs.SetInt ("ControlSetting",2);
		settingcontrol.SetActive (false);
	}

	/// <summary>
	/// Switches the boat into reverse mode and stops it by setting Speed to 0. Calling it again
	/// while already in reverse does nothing, and Update swaps the paddle visuals on the next
	/// frame.
	/// </summary>
	public void ForwardPaddleFun()        // froward and backward rotation of the boat
	{
		if (paddleForward) {
			paddleForward = false;
            BoatControll.Instance.Speed = 0;
		}
	}

	/// <summary>
	/// Returns to forward mode without touching Speed, so the boat keeps whatever speed it has.
	/// </summary>
	public void ReversePaddleFun()         // froward and backward rotation of the boat fucntion down cast
	{ 
		if (!paddleForward) {
			paddleForward = true ;      
		}
	}

	// control setting function

	public void RotationControlSettingFun()     /// control setting bettween arrow control and tilt 
	{
		// Runs on every frame from Update. The arrow and rotation buttons are hidden first and
		// shown again only for mode 2. GetInt without a default returns 0 when ControlSetting was
		// never saved, so neither branch runs: those buttons stay hidden, and the tilt button and
		// steering objects keep their current state.
		ArrowButtonClicke .SetActive(false);
		leftrotation .SetActive (false);
		righyrotation . SetActive(false);

		Rotationcontrol = PlayerPrefs .GetInt ("ControlSetting");
		if (Rotationcontrol == 1) {
			TiltButtonClicked .SetActive(true);       
			ArrowButtonClicke .SetActive(false);
			streeing .SetActive (false);
			Streing1. SetActive(false);
			leftrotation .SetActive(false);
			righyrotation.SetActive(false);

		} else if (Rotationcontrol == 2) {
			TiltButtonClicked .SetActive(false);       
			ArrowButtonClicke .SetActive(true);
			streeing .SetActive (true);
			Streing1. SetActive(true);
			leftrotation .SetActive(true);
			righyrotation.SetActive(true);
		}
	}
	void Update()
	{
        
        // Order matters here. Escape is handled first so that any mainState it sets is applied by
        // functions() in the same frame. For example, Escape in the level menu sets mainState to
        // MENU, so functions() does nothing this frame instead of forcing LevelMenu back.
        EscapeFunction();                // escape fucntion
		RotationControlSettingFun();     ///control settiong setting function 
    
		functions();  
               
		// The two checks are exact opposites, so exactly one set of paddle visuals is active after
		// each frame.
		if (paddleForward)               //forwards backwards function of the boat
		{
			ForwardPaddle.SetActive(true);
			ReversePaddle.SetActive(false);
			red.SetActive (false);  
			pin.SetActive(true);
			Smoke.SetActive(true);
		}
		
		if(!paddleForward)
		{
			ForwardPaddle.SetActive(false);
			ReversePaddle.SetActive (true);
			red.SetActive (true);
			pin.SetActive(false);
			Smoke.SetActive(false);

		}
	}

	public void EscapeFunction()
	{
		// Each block below reads escapeState again, and Input.GetKeyDown stays true for the whole
		// frame of a press. The blocks are ordered so that each transition lands on a state whose
		// block has already run: PauseMenu goes to PlayingMenu inside the same switch, and
		// SettingMenu goes to PauseMenu after the pause switch. One press therefore moves at most
		// one step, and reordering the blocks could let one press cascade through several menus.
		switch(escapeState)
		{
		case EscapeState.ManiMenu:                   // on main menu when escape is pressed
			if(Input.GetKeyDown(KeyCode.Escape))
			{
			// quitmenu and QuitMenu are separate fields. Both are shown here and hidden together
			// when Escape is pressed again.
			quitmenu.SetActive(true);
			QuitMenu.SetActive(true);
			MainMenu. SetActive(false);
			escapeState = EscapeState.quitbtn;
			}
			break;
		case EscapeState.quitbtn:                // on quit menu when escape is pressed

			if(Input.GetKeyDown(KeyCode.Escape))
			{
				MainMenu.SetActive(true);
				quitmenu.SetActive (false);
				QuitMenu.SetActive(false);
				escapeState = EscapeState.ManiMenu;
                GameObject.FindGameObjectWithTag("inter").GetComponent<AdmobVNTIS_Interstitial>().showInterstitialImmediately();
			}
			break;

		}


		switch(escapeState)                  // on level menu when escape is pressed
		{
		case EscapeState.LevelMenu:
			if(Input.GetKeyDown(KeyCode.Escape))
			{
				MainMenu. SetActive(true);
				levelMenu.SetActive(false);
                First10Levels. SetActive (false);
				Second10Levels. SetActive(false);
				// Hides both level pages as well as the menu, and resets mainState to MENU so that
				// functions() stops pulling escapeState back to LevelMenu.
				CrossMarket.Instance.ShowAd();
				escapeState = EscapeState.ManiMenu;
				mainState = MainState.MENU;
                GameObject.FindGameObjectWithTag("inter").GetComponent<AdmobVNTIS_Interstitial>().showInterstitialImmediately();
			}
			break;
		}

		switch(escapeState)                            // when setting menu inside the game play when esc is pressed
		{
		case EscapeState.SettingMenu:
			// Only a settings panel opened outside pause is closed here; the paused case is
			// handled further down.
			if(!SettingInPauseMode)
			{
				if(Input.GetKeyDown(KeyCode.Escape))
				{							
					ControlSettingMenu.SetActive(false);
					escapeState = EscapeState.ManiMenu;
					CrossMarket.Instance.ShowAd();
				}
			}
			break;
		}

		switch(escapeState)                       // how to play menu when esc is pressed
		{
		case EscapeState.HowToPlayMenu:
			{
				if(Input.GetKeyDown(KeyCode.Escape))
				{
					// Both HowToPlayMenu and the howtoplay panel opened by howtoplay1 are hidden.
					HowToPlayMenu.SetActive (false);
					howtoplay. SetActive (false);
					MainMenu. SetActive(true);
					escapeState = EscapeState.ManiMenu;
					CrossMarket.Instance.ShowAd();
				}
			}
			break;
		}

		switch(escapeState)                 // when player plays and esc is pressed then pasue menu appears
        
		{
		case EscapeState.PlayingMenu:
			{  
				
				if(Input.GetKeyDown(KeyCode.Escape))
				{
					// PauseGame already sets escapeState and SettingInPauseMode. The flag being
					// true is what later sends Escape from settings back to the pause menu.
					PauseGame();    
					escapeState = EscapeState.PauseMenu;
					SettingInPauseMode = true ;
					
				}
			}
			break;
		case EscapeState.PauseMenu:                     // if esc is pressed in pause menu game resumes
			{
				if(Input.GetKeyDown(KeyCode.Escape))
				{
					// Escape from the pause menu resumes play through UnpauseGame, which restores
					// audio only from the saved states.
					UnpauseGame();
					escapeState = EscapeState.PlayingMenu;
				}		
			}
			break;
		}

		// Placed after the pause switch, so the PauseMenu state it sets is not handled again in
		// this frame.
		if(escapeState == EscapeState.SettingMenu)                      // if escape is pressed in setting  menu game resumes
		{
			if(SettingInPauseMode)
			{
				if(Input.GetKeyDown(KeyCode.Escape))
				{	
					ControlSettingMenu.SetActive(false);
					escapeState = EscapeState.PauseMenu;
					SettingInPauseMode = false;	
				}
			}
		}

		// On GameOver, Escape only closes the control-setting panel, and escapeState stays
		// GameOver.
		if(escapeState == EscapeState.GameOver)
		{
			if(Input.GetKeyDown(KeyCode.Escape))
			{   
				ControlSettingMenu.SetActive(false);
			}			
		}

        

	}
	public void homebtnclick()
	{
		// Code after LoadLevel still runs in this call, so the interstitial request below is still
		// made.
		Application.LoadLevel("Menu");
        GameObject.FindGameObjectWithTag("inter").GetComponent<AdmobVNTIS_Interstitial>().showInterstitialImmediately();
    }
   
    public void QuitBtnClick()
	{ 
		// Freezes time and mutes both audio sources while the quit prompt is shown. These mutes
		// are not written to musicstate or soundstate, so the saved choices used by the restore
		// code stay as they were.
		pausemenuepannel.SetActive(false);
		Time .timeScale = 0 ;
		quitmenu. SetActive (true);
		MainMenu. SetActive (false);
   howtoplay. SetActive (false);
	SoundManager .instance .backgroundmusic .mute  = true;
		SoundManager .instance .GameSound .mute  = true;
		GAmePLay.SetActive(false);
		// In the quitbtn state, Escape hides the prompt and returns to the main-menu state.
		escapeState = EscapeState.quitbtn;
	
}
	public void NoBtnClick()
	{ 
	// Loads the scene named "MainMenu", unlike homebtnclick, which loads "Menu".
	Application.LoadLevel("MainMenu");
        GameObject.FindGameObjectWithTag("inter").GetComponent<AdmobVNTIS_Interstitial>().showInterstitialImmediately();
    }

	public void quitbtnclick()
	{   
		escapeState = EscapeState.quitbtn;
		// Application.Quit is ignored in the Unity Editor, so there only the panel and speed
		// resets below take effect.
		Application.Quit ();
		MainMenu.SetActive(false);
		pausemenuepannel. SetActive (false);
		howtoplay. SetActive (false);
		First10Levels. SetActive (false);
		Second10Levels. SetActive(false);
		levelMenu. SetActive(false);
		BoatControll.Instance.speed.value = 0.5f;
	}
	/// <summary>
	/// Entry point for play, also called by GoToNextLevel. It unfreezes time, enables the boat's
	/// BoatControll and the camera's SmoothFollow, and sets both state fields, so Escape pauses and
	/// functions() keeps the gameplay panel on.
	/// </summary>
	public void Gameplay()
	{ CrossMarket.Hide();
		Time.timeScale = 1;
		GameObject.FindGameObjectWithTag("player").GetComponent<BoatControll> ().enabled = true;
		escapeState = EscapeState.PlayingMenu;
		GAmePLay.SetActive(true);
		quitmenu.SetActive(false);
		QuitMenu.SetActive(false);
		mainState = MainState.GAMEPLAY;
		
		SoundManager.instance.backgroundmusikplayer();
		SoundManager.instance.gamesoundplayer();
		GameObject.FindGameObjectWithTag("MainCamera").GetComponent<SmoothFollow>().enabled = true;
			
	}
	/// <summary>
	/// Toggles background music and saves the result under musicstate: 0 means playing and 1 means
	/// muted. The off-button image is shown exactly when music is muted. UnpauseGame, RestartGame
	/// and GoToNextLevel unmute music only when this saved value is 0.
	/// </summary>
	public void soundbtntap()
	{ 
		if (SoundManager .instance .backgroundmusic .mute == true) 
		{
			PlayerPrefs .SetInt ("musicstate",0);
			SoundManager.instance.backgroundmusic.mute = false;
			musicoffbutton . SetActive(false);
		} else 
			{
			PlayerPrefs .SetInt ("musicstate",1); 
			musicoffbutton. SetActive(true);
			SoundManager .instance .backgroundmusic.mute = true;
			

		}
	}

	/// <summary>
	/// Same toggle for game sound effects, saved under soundstate with the same 0/1 meaning and
	/// mirrored by soundoffbutton.
	/// </summary>
	public void soundbtn1tap()
	{
		if (SoundManager .instance .GameSound .mute == true) 
		{
			PlayerPrefs .SetInt ("soundstate",0);
			SoundManager.instance.GameSound.mute = false;
			soundoffbutton.SetActive(false);
		}
		else 
			{
			PlayerPrefs .SetInt ("soundstate",1);
			soundoffbutton.SetActive(true);
			SoundManager .instance .GameSound.mute = true;

		}
	}

	public void FireBtnclick()
	{
	}

	/// <summary>
	/// Leaves play for the scene named "Scen". Time.timeScale is global and survives the scene
	/// load, so the new scene starts frozen until something like Gameplay sets it back to 1.
	/// BoatControll on the player is disabled after the load request, while the current scene is
	/// still active.
	/// </summary>
	public void Menuclick()
	{
		Control.Instance.GameOverPannel.SetActive(false);
		SoundManager.instance.GameSound.mute = true ;
		Time.timeScale = 0;
		SoundManager.instance.backgroundmusikplayer();
		SoundManager.instance.gamesoundplayer();
		GAmePLay.SetActive(false);
		MainMenu. SetActive (true);
		Application.LoadLevel("Scen");
		pausemenuepannel. SetActive (false);
		GameObject.FindGameObjectWithTag ("player").GetComponent<BoatControll> ().enabled = false;
		

	}

	/// <summary>
	/// Freezes play with timeScale 0. Update still runs, so EscapeFunction can still resume the
	/// game, but time-scaled movement, physics and Invoke timers stop.
	/// </summary>
	public void PauseGame()
	{
		SettingInPauseMode = true;                         //setting mode is true
		escapeState = EscapeState.PauseMenu;             //state for esc function to control
		StaticClass.pausemenueshahk = true   ;           // in shak script it controls the screen shah bool
		SoundManager.instance.backgroundmusic.mute = true; // background music is off
		SoundManager.instance.GameSound.mute = true;      // game sound is off
        BoatControll.Instance.speed.value = 0.5f;
		pausemenuepannel. SetActive (true);					//activates pause menu 
		GAmePLay. SetActive (false);
		Time.timeScale = 0;
        GameObject.FindGameObjectWithTag("inter").GetComponent<AdmobVNTIS_Interstitial>().showInterstitialImmediately();

    }

	public void UnpauseGame()           // on unpause game all sound opened and game session resumes
	{

        // Audio is unmuted only when the saved state is 0. If a key was never saved, that source
        // stays muted after PauseGame muted it; for example, musicstate 1 keeps music off and
        // musicstate 0 turns it back on.
        CrossMarket.Hide();  
		BoatControll.Instance.speed.value = 0.5f;
		pausemenuepannel. SetActive (false);
		if (PlayerPrefs.HasKey ("musicstate")) {
			int musicstate = PlayerPrefs.GetInt("musicstate");
			if (musicstate ==0 )
		{
				SoundManager .instance .backgroundmusic.mute = false;
		
			}
		}
		if (PlayerPrefs.HasKey ("soundstate")) {
			int Soundstate = PlayerPrefs.GetInt("soundstate");
			if (Soundstate == 0 )
			{
				SoundManager .instance .GameSound .mute  = false;
				
			}}
		
			
		GAmePLay. SetActive (true);
		Time.timeScale = 1;
	}

	public void RestartAfterLevelComplete()    // on restart reactivate the current end point
	{
		// Called through Invoke one second after RestartGame. LevelN maps to endPoints[N-1], so
		// Level7 reactivates endPoints[6]. Plain ifs are fine here because nothing changes
		// levelState, and endPoints needs 30 entries for Level30's branch to work.
		if(LevelManager.Instance.levelState == LevelManager.LevelState.Level1)
		{
			LevelManager.Instance.endPoints[0].SetActive(true);
		}
		if(LevelManager.Instance.levelState == LevelManager.LevelState.Level2)
		{
			LevelManager.Instance.endPoints[1].SetActive(true);
            
		}
		if(LevelManager.Instance.levelState == LevelManager.LevelState.Level3)
		{
			LevelManager.Instance.endPoints[2].SetActive(true);
            
		}
		if(LevelManager.Instance.levelState == LevelManager.LevelState.Level4)
		{
			LevelManager.Instance.endPoints[3].SetActive(true);
           
		}
		if(LevelManager.Instance.levelState == LevelManager.LevelState.Level5)
		{
			LevelManager.Instance.endPoints[4].SetActive(true);
           
		}
		if(LevelManager.Instance.levelState == LevelManager.LevelState.Level6)
		{
			LevelManager.Instance.endPoints[5].SetActive(true);
          
		}
		if(LevelManager.Instance.levelState == LevelManager.LevelState.Level7)
		{
			LevelManager.Instance.endPoints[6].SetActive(true);
		}
		if(LevelManager.Instance.levelState == LevelManager.LevelState.Level8)
		{
			LevelManager.Instance.endPoints[7].SetActive(true);
           
		}
		if(LevelManager.Instance.levelState == LevelManager.LevelState.Level9)
		{
			LevelManager.Instance.endPoints[8].SetActive(true);
            
		}
		if(LevelManager.Instance.levelState == LevelManager.LevelState.Level10)
		{
			LevelManager.Instance.endPoints[9].SetActive(true);
          
		}
		if(LevelManager.Instance.levelState == LevelManager.LevelState.Level11)
		{
			LevelManager.Instance.endPoints[10].SetActive(true);
         
		}
		if(LevelManager.Instance.levelState == LevelManager.LevelState.Level12)
		{
			LevelManager.Instance.endPoints[11].SetActive(true);
          
		}
		if(LevelManager.Instance.levelState == LevelManager.LevelState.Level13)
		{
			LevelManager.Instance.endPoints[12].SetActive(true);
       
		}
		if(LevelManager.Instance.levelState == LevelManager.LevelState.Level14)
		{
			LevelManager.Instance.endPoints[13].SetActive(true);
       
		}
		if(LevelManager.Instance.levelState == LevelManager.LevelState.Level15)
		{
			LevelManager.Instance.endPoints[14].SetActive(true);
      
		}
		if(LevelManager.Instance.levelState == LevelManager.LevelState.Level16)
		{
			LevelManager.Instance.endPoints[15].SetActive(true);
           
		}
		if(LevelManager.Instance.levelState == LevelManager.LevelState.Level17)
		{
			LevelManager.Instance.endPoints[16].SetActive(true);
          
		}
		if(LevelManager.Instance.levelState == LevelManager.LevelState.Level18)
		{
			LevelManager.Instance.endPoints[17].SetActive(true);
          
		}
		if(LevelManager.Instance.levelState == LevelManager.LevelState.Level19)
		{
			LevelManager.Instance.endPoints[18].SetActive(true);
          
		}
		if(LevelManager.Instance.levelState == LevelManager.LevelState.Level20)
		{
			LevelManager.Instance.endPoints[19].SetActive(true);
     
		}
		if(LevelManager.Instance.levelState == LevelManager.LevelState.Level21)
		{
			LevelManager.Instance.endPoints[20].SetActive(true);
       
		}
		if(LevelManager.Instance.levelState == LevelManager.LevelState.Level22)
		{
			LevelManager.Instance.endPoints[21].SetActive(true);
         
		}
		if(LevelManager.Instance.levelState == LevelManager.LevelState.Level23)
		{
			LevelManager.Instance.endPoints[22].SetActive(true);
         
		}
		if(LevelManager.Instance.levelState == LevelManager.LevelState.Level24)
		{
			LevelManager.Instance.endPoints[23].SetActive(true);
          
		}
		if(LevelManager.Instance.levelState == LevelManager.LevelState.Level25)
		{
			LevelManager.Instance.endPoints[24].SetActive(true);
         
		}
		if(LevelManager.Instance.levelState == LevelManager.LevelState.Level26)
		{
			LevelManager.Instance.endPoints[25].SetActive(true);
        
		}
		if(LevelManager.Instance.levelState == LevelManager.LevelState.Level27)
		{
			LevelManager.Instance.endPoints[26].SetActive(true);
          
		}
		if(LevelManager.Instance.levelState == LevelManager.LevelState.Level28)
		{
			LevelManager.Instance.endPoints[27].SetActive(true);
          
		}
		if(LevelManager.Instance.levelState == LevelManager.LevelState.Level29)
		{
			LevelManager.Instance.endPoints[28].SetActive(true);
         
		}
		if(LevelManager.Instance.levelState == LevelManager.LevelState.Level30)
		{
			LevelManager.Instance.endPoints[29].SetActive(true);
        
		}
	}

	public void RestartGame()     // on restart game wiil be started at startpoints with the starpoitns level contents
	{   CrossMarket.Hide();
		
		// Turns the player's movement script, both colliders and Control component back on before
		// the level is reset.
		GameObject.FindGameObjectWithTag("player").GetComponent<BoatControll> ().enabled = true;
		GameObject.FindGameObjectWithTag("player").GetComponent<BoxCollider> ().enabled = true;
		GameObject.FindGameObjectWithTag ("player").GetComponent<CapsuleCollider> ().enabled = true;
		GameObject.FindGameObjectWithTag("player").GetComponent<Control> ().enabled = true;
		LevelCompleteScript.Instance.triggre3s = 3f;
		// Goes through instance rather than this; both are this object when only one EventManager
		// exists.
		instance.escapeState = EscapeState.PlayingMenu;
		pausemenuepannel. SetActive (false);
		LevelCompleted. SetActive (false);
		Control.Instance.GameOverPannel. SetActive( false);
        // Multiplying by 0 gives 0 for any finite Speed. Together with the slider reset, this
        // stops the boat for every level, including levels 23 to 30, whose branches below skip
        // their own speed reset.
        BoatControll.Instance.Speed *= 0f;
        BoatControll.Instance.speed.value = 0.5f;
		// timeScale must be 1 before the Invoke below, because Invoke counts scaled time and would
		// not fire while the game is frozen.
		Time.timeScale = 1 ;
		if (PlayerPrefs.HasKey ("musicstate")) {
			int musicstate = PlayerPrefs.GetInt("musicstate");
			if (musicstate ==0 )
			{
				SoundManager .instance .backgroundmusic.mute = false;
				
			}
		}
		if (PlayerPrefs.HasKey ("soundstate")) {
			int Soundstate = PlayerPrefs.GetInt("soundstate");
			if (Soundstate == 0 )
			{
				SoundManager .instance .GameSound .mute  = false;
				
			}}
		// Reactivates the current level's end point one second from now through
		// RestartAfterLevelComplete.
		Invoke("RestartAfterLevelComplete",1.0f);
		// The boat is only repositioned when mainState is GAMEPLAY or LEVELCOMPLETE. From any other
		// state this method resets the UI and sound but leaves the boat where it is.
		if (mainState == MainState.GAMEPLAY || mainState == MainState.LEVELCOMPLETE)
		{
			// LevelN uses startPoints[N-1] and ContentsForLevel[N-1], with a timer of 100 s for
			// levels 1 to 10, 150 s for 11 to 20 and 200 s for 21 to 30. For example, Level12
			// starts at startPoints[11] with 150 s. Plain ifs work because levelState is not
			// changed here.
			if(LevelManager.Instance.levelState == LevelManager.LevelState.Level1)
			{ 
				Boat.transform.position = LevelManager.Instance.startPoints[0].transform.position;	               	      ///start points of level 
				Boat.transform.forward =LevelManager.Instance.startPoints[0].transform.forward;
				Control.Instance.SecondsRemainig = 100f;
                BoatControll.Instance.Speed = 0f;
                BoatControll.Instance.speed.value = 0.5f;
				LevelManager.Instance.ContentsForLevel[0].SetActive(true);                              /// level content
			}
			if(LevelManager.Instance.levelState == LevelManager.LevelState.Level2)
			{
                BoatControll.Instance.speed.value = 0.5f;
				Boat.transform.position = LevelManager.Instance.startPoints[1].transform.position;
				Boat.transform.forward = LevelManager.Instance.startPoints[1].transform.forward;
				Control.Instance.SecondsRemainig = 100f;
                BoatControll.Instance.Speed *= 0f;
				LevelManager.Instance.ContentsForLevel[1].SetActive(true);
				
			}
			if(LevelManager.Instance.levelState == LevelManager.LevelState.Level3)
			{
                BoatControll.Instance.speed.value = 0.5f;
				Boat.transform.position = LevelManager.Instance.startPoints[2].transform.position;
				Boat.transform.forward = LevelManager.Instance.startPoints[2].transform.forward;
				Control.Instance.SecondsRemainig = 100f;
                BoatControll.Instance.Speed *= 0f;
                LevelManager.Instance.ContentsForLevel[2].SetActive(true);
			}
			if(LevelManager.Instance.levelState == LevelManager.LevelState.Level4)
			{
                BoatControll.Instance.speed.value = 0.5f;
				Boat.transform.position = LevelManager.Instance.startPoints[3].transform.position;
				Boat.transform.forward = LevelManager.Instance.startPoints[3].transform.forward;
				Control.Instance.SecondsRemainig = 100f;
                BoatControll.Instance.Speed *= 0f;
                LevelManager.Instance.ContentsForLevel[3].SetActive(true);
			}
			if(LevelManager.Instance.levelState == LevelManager.LevelState.Level5)
			{
                BoatControll.Instance.speed.value = 0.5f;
				Boat.transform.position = LevelManager.Instance.startPoints[4].transform.position;
				Boat.transform.forward = LevelManager.Instance.startPoints[4].transform.forward;
				Control.Instance.SecondsRemainig = 100f;
                BoatControll.Instance.Speed *= 0f;
                LevelManager.Instance.ContentsForLevel[4].SetActive(true);
			}
			if(LevelManager.Instance.levelState == LevelManager.LevelState.Level6)
			{
                BoatControll.Instance.speed.value = 0.5f;
				Boat.transform.position = LevelManager.Instance.startPoints[5].transform.position;
				Boat.transform.forward = LevelManager.Instance.startPoints[5].transform.forward;
				Control.Instance.SecondsRemainig = 100f;
                BoatControll.Instance.Speed *= 0f;
                LevelManager.Instance.ContentsForLevel[5].SetActive(true);
			}
			if(LevelManager.Instance.levelState == LevelManager.LevelState.Level7)
			{
				Boat.transform.position = LevelManager.Instance.startPoints[6].transform.position;
				Boat.transform.forward = LevelManager.Instance.startPoints[6].transform.forward;
				Control.Instance.SecondsRemainig = 100f;
                BoatControll.Instance.Speed *= 0f;
                LevelManager.Instance.ContentsForLevel[6].SetActive(true);
			}
			if(LevelManager.Instance.levelState == LevelManager.LevelState.Level8)
			{
				Boat.transform.position = LevelManager.Instance.startPoints[7].transform.position;
				Boat.transform.forward = LevelManager.Instance.startPoints[7].transform.forward;
				Control.Instance.SecondsRemainig = 100f;
                BoatControll.Instance.Speed *= 0f;
                LevelManager.Instance.ContentsForLevel[7].SetActive(true);
			}
			if(LevelManager.Instance.levelState == LevelManager.LevelState.Level9)
			{
				Boat.transform.position = LevelManager.Instance.startPoints[8].transform.position;
				Boat.transform.forward = LevelManager.Instance.startPoints[8].transform.forward;
				Control.Instance.SecondsRemainig = 100f;
                BoatControll.Instance.Speed *= 0f;
                LevelManager.Instance.ContentsForLevel[8].SetActive(true);
			}
			if(LevelManager.Instance.levelState == LevelManager.LevelState.Level10)
			{
				Boat.transform.position = LevelManager.Instance.startPoints[9].transform.position;
				Boat.transform.forward = LevelManager.Instance.startPoints[9].transform.forward;
				Control.Instance.SecondsRemainig = 100f;
                BoatControll.Instance.Speed *= 0f;
                LevelManager.Instance.ContentsForLevel[9].SetActive(true);
			}
			if(LevelManager.Instance.levelState == LevelManager.LevelState.Level11)
			{
				Boat.transform.position = LevelManager.Instance.startPoints[10].transform.position;
				Boat.transform.forward = LevelManager.Instance.startPoints[10].transform.forward;
				Control.Instance.SecondsRemainig  = 150f;
                BoatControll.Instance.Speed *= 0f;
                LevelManager.Instance.ContentsForLevel[10].SetActive(true);
			}
			if(LevelManager.Instance.levelState == LevelManager.LevelState.Level12)
			{
				Boat.transform.position = LevelManager.Instance.startPoints[11].transform.position;
				Boat.transform.forward =LevelManager.Instance.startPoints[11].transform.forward;
				Control.Instance.SecondsRemainig = 150f;
                BoatControll.Instance.Speed *= 0f;
                LevelManager.Instance.ContentsForLevel[11].SetActive(true);
			}
			if(LevelManager.Instance.levelState == LevelManager.LevelState.Level13)
			{
				Boat.transform.position = LevelManager.Instance.startPoints[12].transform.position;
				Boat.transform.forward = LevelManager.Instance.startPoints[12].transform.forward;
				Control.Instance.SecondsRemainig = 150f;
                BoatControll.Instance.Speed *= 0f;
                LevelManager.Instance.ContentsForLevel[12].SetActive(true);
			}	
			if(LevelManager.Instance.levelState == LevelManager.LevelState.Level14)
			{
				Boat.transform.position = LevelManager.Instance.startPoints[13].transform.position;
				Boat.transform.forward = LevelManager.Instance.startPoints[13].transform.forward;
				Control.Instance.SecondsRemainig = 150f;
                BoatControll.Instance.Speed *= 0f;
                LevelManager.Instance.ContentsForLevel[13].SetActive(true);
			}
			if(LevelManager.Instance.levelState == LevelManager.LevelState.Level15)
			{
				Boat.transform.position = LevelManager.Instance.startPoints[14].transform.position;
				Boat.transform.forward = LevelManager.Instance.startPoints[14].transform.forward;
				Control.Instance.SecondsRemainig = 150f;
                BoatControll.Instance.Speed *= 0f;
                LevelManager.Instance.ContentsForLevel[14].SetActive(true);
			}
			if(LevelManager.Instance.levelState == LevelManager.LevelState.Level16)
			{
				Boat.transform.position = LevelManager.Instance.startPoints[15].transform.position;
				Boat.transform.forward = LevelManager.Instance.startPoints[15].transform.forward;
				Control.Instance.SecondsRemainig = 150f;
                BoatControll.Instance.Speed *= 0f;
                LevelManager.Instance.ContentsForLevel[15].SetActive(true);
			}
			if(LevelManager.Instance.levelState == LevelManager.LevelState.Level17)
			{
				Boat.transform.position = LevelManager.Instance.startPoints[16].transform.position;
				Boat.transform.forward = LevelManager.Instance.startPoints[16].transform.forward;
				Control.Instance.SecondsRemainig = 150f;
                BoatControll.Instance.Speed *= 0f;
                LevelManager.Instance.ContentsForLevel[16].SetActive(true);
			}
			if(LevelManager.Instance.levelState == LevelManager.LevelState.Level18)
			{
				Boat.transform.position = LevelManager.Instance.startPoints[17].transform.position;
				Boat.transform.forward = LevelManager.Instance.startPoints[17].transform.forward;
				Control.Instance.SecondsRemainig = 150f;

                BoatControll.Instance.Speed *= 0f;
                LevelManager.Instance.ContentsForLevel[17].SetActive(true);
			}
			if(LevelManager.Instance.levelState == LevelManager.LevelState.Level19)
			{
				Boat.transform.position = LevelManager.Instance.startPoints[18].transform.position;
				Boat.transform.forward = LevelManager.Instance.startPoints[18].transform.forward;
				Control.Instance.SecondsRemainig = 150f;
                BoatControll.Instance.Speed *= 0f;
                LevelManager.Instance.ContentsForLevel[18].SetActive(true);
			}
			if(LevelManager.Instance.levelState == LevelManager.LevelState.Level20)
			{
				Boat.transform.position = LevelManager.Instance.startPoints[19].transform.position;
				Boat.transform.forward = LevelManager.Instance.startPoints[19].transform.forward;
				Control.Instance.SecondsRemainig = 150f;
                BoatControll.Instance.Speed *= 0f;
                LevelManager.Instance.ContentsForLevel[19].SetActive(true);
			}
			if(LevelManager.Instance.levelState == LevelManager.LevelState.Level21)
			{
				Boat.transform.position = LevelManager.Instance.startPoints[20].transform.position;
				Boat.transform.forward = LevelManager.Instance.startPoints[20].transform.forward;
				Control.Instance.SecondsRemainig =200f;
                BoatControll.Instance.Speed *= 0f;
                LevelManager.Instance.ContentsForLevel[20].SetActive(true);
			}
			if(LevelManager.Instance.levelState == LevelManager.LevelState.Level22)
			{
				Boat.transform.position = LevelManager.Instance.startPoints[21].transform.position;
				Boat.transform.forward = LevelManager.Instance.startPoints[21].transform.forward;
				Control.Instance.SecondsRemainig = 200f;
                BoatControll.Instance.Speed *= 0f;
                LevelManager.Instance.ContentsForLevel[21].SetActive(true);
			}
			if(LevelManager.Instance.levelState == LevelManager.LevelState.Level23)
			{
				Boat.transform.position = LevelManager.Instance.startPoints[22].transform.position;
				Boat.transform.forward = LevelManager.Instance.startPoints[22].transform.forward;
				Control.Instance.SecondsRemainig = 200f;
				LevelManager.Instance.ContentsForLevel[22].SetActive(true);
			}
			if(LevelManager.Instance.levelState == LevelManager.LevelState.Level24)
			{
				Boat.transform.position = LevelManager.Instance.startPoints[23].transform.position;
				Boat.transform.forward = LevelManager.Instance.startPoints[23].transform.forward;
				Control.Instance.SecondsRemainig = 200f;
				LevelManager.Instance.ContentsForLevel[23].SetActive(true);
			}
			if(LevelManager.Instance.levelState == LevelManager.LevelState.Level25)
			{
				Boat.transform.position = LevelManager.Instance.startPoints[24].transform.position;
				Boat.transform.forward = LevelManager.Instance.startPoints[24].transform.forward;
				Control.Instance.SecondsRemainig = 200f;
				LevelManager.Instance.ContentsForLevel[24].SetActive(true);
			}
			if(LevelManager.Instance.levelState == LevelManager.LevelState.Level26)
			{
				Boat.transform.position = LevelManager.Instance.startPoints[25].transform.position;
				Boat.transform.forward = LevelManager.Instance.startPoints[25].transform.forward;
				Control.Instance.SecondsRemainig = 200f;
				LevelManager.Instance.ContentsForLevel[25].SetActive(true);
			}
			if(LevelManager.Instance.levelState == LevelManager.LevelState.Level27)
			{
				Boat.transform.position = LevelManager.Instance.startPoints[26].transform.position;
				Boat.transform.forward = LevelManager.Instance.startPoints[26].transform.forward;
				Control.Instance.SecondsRemainig = 200f;
				LevelManager.Instance.ContentsForLevel[26].SetActive(true);
			}
			if(LevelManager.Instance.levelState == LevelManager.LevelState.Level28)
			{
				Boat.transform.position = LevelManager.Instance.startPoints[27].transform.position;
				Boat.transform.forward = LevelManager.Instance.startPoints[27].transform.forward;
				Control.Instance.SecondsRemainig = 200f;
				LevelManager.Instance.ContentsForLevel[27].SetActive(true);
			}
			if(LevelManager.Instance.levelState == LevelManager.LevelState.Level29)
			{
				Boat.transform.position = LevelManager.Instance.startPoints[28].transform.position;
				Boat.transform.forward = LevelManager.Instance.startPoints[28].transform.forward;
				Control.Instance.SecondsRemainig = 200f;
				LevelManager.Instance.ContentsForLevel[28].SetActive(true);
			}
			if(LevelManager.Instance.levelState == LevelManager.LevelState.Level30)
			{
				Boat.transform.position = LevelManager.Instance.startPoints[29].transform.position;
				Boat.transform.forward = LevelManager.Instance.startPoints[29].transform.forward;
				Control.Instance.SecondsRemainig = 200f;
				LevelManager.Instance.ContentsForLevel[29].SetActive(true);
			}
		}

		// Audio is restored again after the level reset, under the same saved-state rule as above.
		if (PlayerPrefs.HasKey ("musicstate")) {
			int musicstate = PlayerPrefs.GetInt("musicstate");
			if (musicstate ==0 )
			{
				SoundManager .instance .backgroundmusic.mute = false;
				
			}
		}
		if (PlayerPrefs.HasKey ("soundstate")) {
			int Soundstate = PlayerPrefs.GetInt("soundstate");
			if (Soundstate == 0 )
			{
				SoundManager .instance .GameSound .mute  = false;
				
			}}
	}

	/// <summary>
	/// Opens an external store listing through Application.OpenURL.
	/// </summary>
	public void MoreApps()
	{
		Application.OpenURL ("https://play.google.com/store/apps/developer?id=MileVio");
	}
	public void share(){

	}
	
	/// <summary>
	/// Opens the control-setting panel in the SettingMenu state. SettingInPauseMode, set by
	/// PauseGame and cleared by the Escape paths, decides whether Escape then goes back to the
	/// pause menu or to the main menu.
	/// </summary>
	public void ControlSettingFun()          // control setting for pause menu
	{
		ControlSettingMenu.SetActive(true);
		escapeState = EscapeState.SettingMenu;
	CrossMarket.Hide();

	}

	public void Exitcontrol()
	{
		ControlSettingMenu. SetActive(false);
	}
#region ////button controlls in game function

	/// <summary>
	/// Down and up handler pairs for the on-screen rotation buttons. Each flag stays true only
	/// between its down and up calls.
	/// </summary>
	public void KeyDownRightRotation()
	{
		keyPressedRight = true;
		Debug.Log("Button preesed");
	}
	
	public void KeyUpRightRotation()
	{
		keyPressedRight = false ;
	}
	
	public void KeyDownLeftRotation()
	{
		keyPressedLeft = true;
	}
	
	public void KeyUpLeftRotation()
	{
		keyPressedLeft = false ;
	}

#endregion
	public void GoToNextLevel()                            // on next level button paly session continues on next level
	{
		// Re-enables Control, the two colliders and BoatControll on the player before the next
		// level starts.
		GameObject.FindGameObjectWithTag("player").GetComponent<Control> ().enabled = true;
		GameObject.FindGameObjectWithTag("player").GetComponent<BoxCollider> ().enabled = true;
		GameObject.FindGameObjectWithTag ("player").GetComponent<CapsuleCollider> ().enabled = true;
		
		// Clears the held rotation flags and returns to forward mode, so input from the finished
		// level does not carry over.
		keyPressedRight = false ;
		keyPressedLeft = false ;
		paddleForward = true;
		GameObject.FindGameObjectWithTag ("player").GetComponent<BoatControll> ().enabled = true;
		LevelCompleted.SetActive(false);

		if (PlayerPrefs.HasKey ("musicstate")) {
			int musicstate = PlayerPrefs.GetInt("musicstate");
			if (musicstate ==0 )
			{
				SoundManager .instance .backgroundmusic.mute = false;
				
			}
		}
		if (PlayerPrefs.HasKey ("soundstate")) {
			int Soundstate = PlayerPrefs.GetInt("soundstate");
			if (Soundstate == 0 )
			{
				SoundManager .instance .GameSound .mute  = false;
				
			}}
        // Stops the boat before Gameplay re-enables movement. The branches below repeat this after
        // moving the boat.
        BoatControll.Instance.Speed *= 0f;
        BoatControll.Instance.speed.value = 0.5f;
		// Gameplay sets timeScale to 1, escapeState to PlayingMenu and mainState to GAMEPLAY
		// before the level switch below.
		Gameplay();
		Time.timeScale = 1;
		escapeState = EscapeState.PlayingMenu;
		// Advances exactly one level: LevelN becomes LevelN+1, with currLevel N+1 and
		// startPoints[N], endPoints[N] and ContentsForLevel[N]. It must stay an else-if chain,
		// because each branch changes levelState, and plain ifs would match the next level too and
		// run through to Level21 in one call. For example, Level10 becomes Level11 at
		// startPoints[10] with 150 s. From Level21 onward no branch matches, so the level and boat
		// position stay as they are.
		if(LevelManager.Instance.levelState == LevelManager.LevelState.Level1)
		{
			LevelManager.Instance.currLevel = 2 ;
			LevelManager.Instance.levelState = LevelManager.LevelState.Level2 ;
			Boat.transform.position = LevelManager.Instance.startPoints[1].transform.position;
			Boat.transform.forward = LevelManager.Instance.startPoints[1].transform.forward;
			Control.Instance.SecondsRemainig = 100f;
			// The new level's end point is turned on at once here, unlike RestartGame, which waits
			// one second before reactivating it.
			LevelManager.Instance.endPoints[1].SetActive(true);
            BoatControll.Instance.Speed *= 0f;
            BoatControll.Instance.speed.value = 0.5f;
			LevelManager.Instance.ContentsForLevel[1].SetActive(true);
		}
		else if(LevelManager.Instance.levelState == LevelManager.LevelState.Level2)
		{
			LevelManager.Instance.currLevel = 3 ;
			LevelManager.Instance.levelState = LevelManager.LevelState.Level3 ;
			Boat.transform.position = LevelManager.Instance.startPoints[2].transform.position;
			Boat.transform.forward = LevelManager.Instance.startPoints[2].transform.forward;
			Control.Instance.SecondsRemainig = 100f;
			LevelManager.Instance.endPoints[2].SetActive(true);
			LevelManager.Instance.ContentsForLevel[2].SetActive(true);
            BoatControll.Instance.Speed *= 0f;
            BoatControll.Instance.speed.value = 0.5f;
		}
		else if(LevelManager.Instance.levelState == LevelManager.LevelState.Level3)
		{
			LevelManager.Instance.currLevel = 4 ;
			LevelManager.Instance.levelState = LevelManager.LevelState.Level4;
			Boat.transform.position = LevelManager.Instance.startPoints[3].transform.position;
			Boat.transform.forward = LevelManager.Instance.startPoints[3].transform.forward;
			Control.Instance.SecondsRemainig = 100f;
			LevelManager.Instance.endPoints[3].SetActive(true);
			LevelManager.Instance.ContentsForLevel[3].SetActive(true);
            BoatControll.Instance.Speed *= 0f;
            BoatControll.Instance.speed.value = 0.5f;
		}
		else if(LevelManager.Instance.levelState == LevelManager.LevelState.Level4)
		{
			LevelManager.Instance.currLevel = 5 ;
			LevelManager.Instance.levelState = LevelManager.LevelState.Level5 ;
			Boat.transform.position = LevelManager.Instance.startPoints[4].transform.position;
			Boat.transform.forward = LevelManager.Instance.startPoints[4].transform.forward;
			Control.Instance.SecondsRemainig = 100f;
			LevelManager.Instance.endPoints[4].SetActive(true);
			LevelManager.Instance.ContentsForLevel[4].SetActive(true);
            BoatControll.Instance.Speed *= 0f;
            BoatControll.Instance.speed.value = 0.5f;

        }
		else if(LevelManager.Instance.levelState == LevelManager.LevelState.Level5)
		{
			LevelManager.Instance.currLevel = 6 ;
			LevelManager.Instance.levelState = LevelManager.LevelState.Level6 ;
			Boat.transform.position = LevelManager.Instance.startPoints[5].transform.position;
			Boat.transform.forward = LevelManager.Instance.startPoints[5].transform.forward;
			Control.Instance.SecondsRemainig = 100f;
			LevelManager.Instance.endPoints[5].SetActive(true);
			LevelManager.Instance.ContentsForLevel[5].SetActive(true);
            BoatControll.Instance.Speed *= 0f;
            BoatControll.Instance.speed.value = 0.5f;

        }
		else if(LevelManager.Instance.levelState == LevelManager.LevelState.Level6)
		{
			LevelManager.Instance.currLevel = 7 ;
			LevelManager.Instance.levelState = LevelManager.LevelState.Level7 ;
			Boat.transform.position = LevelManager.Instance.startPoints[6].transform.position;
			Boat.transform.forward = LevelManager.Instance.startPoints[6].transform.forward;
			Control.Instance.SecondsRemainig = 100f;
			LevelManager.Instance.endPoints[6].SetActive(true);
			LevelManager.Instance.ContentsForLevel[6].SetActive(true);
            BoatControll.Instance.Speed *= 0f;
            BoatControll.Instance.speed.value = 0.5f;

        }
		else if(LevelManager.Instance.levelState == LevelManager.LevelState.Level7)
		{
			LevelManager.Instance.currLevel = 8 ;
			LevelManager.Instance.levelState = LevelManager.LevelState.Level8 ;
			Boat.transform.position = LevelManager.Instance.startPoints[7].transform.position;
			Boat.transform.forward = LevelManager.Instance.startPoints[7].transform.forward;
			Control.Instance.SecondsRemainig = 100f;
			LevelManager.Instance.endPoints[7].SetActive(true);
			LevelManager.Instance.ContentsForLevel[7].SetActive(true);
            BoatControll.Instance.Speed *= 0f;
            BoatControll.Instance.speed.value = 0.5f;

        }
		else if(LevelManager.Instance.levelState == LevelManager.LevelState.Level8)
		{
			LevelManager.Instance.currLevel = 9 ;
			LevelManager.Instance.levelState = LevelManager.LevelState.Level9 ;
			Boat.transform.position = LevelManager.Instance.startPoints[8].transform.position;
			Boat.transform.forward = LevelManager.Instance.startPoints[8].transform.forward;
			Control.Instance.SecondsRemainig = 100f;
			LevelManager.Instance.endPoints[8].SetActive(true);
			LevelManager.Instance.ContentsForLevel[8].SetActive(true);
            BoatControll.Instance.Speed *= 0f;
            BoatControll.Instance.speed.value = 0.5f;

        }
		else if(LevelManager.Instance.levelState == LevelManager.LevelState.Level9)
		{
			LevelManager.Instance.currLevel = 10 ;
			LevelManager.Instance.levelState = LevelManager.LevelState.Level10 ;
			Boat.transform.position = LevelManager.Instance.startPoints[9].transform.position;
			Boat.transform.forward = LevelManager.Instance.startPoints[9].transform.forward;
			Control.Instance.SecondsRemainig = 100f;
			LevelManager.Instance.endPoints[9].SetActive(true);
			LevelManager.Instance.ContentsForLevel[9].SetActive(true);
            BoatControll.Instance.Speed *= 0f;
            BoatControll.Instance.speed.value = 0.5f;

        }
		else if(LevelManager.Instance.levelState == LevelManager.LevelState.Level10)
		{
			LevelManager.Instance.currLevel = 11 ;
			LevelManager.Instance.levelState = LevelManager.LevelState.Level11 ;
			Boat.transform.position = LevelManager.Instance.startPoints[10].transform.position;
			Boat.transform.forward = LevelManager.Instance.startPoints[10].transform.forward;
			Control.Instance.SecondsRemainig = 150f;
			LevelManager.Instance.endPoints[10].SetActive(true);
			LevelManager.Instance.ContentsForLevel[10].SetActive(true);
            BoatControll.Instance.Speed *= 0f;
            BoatControll.Instance.speed.value = 0.5f;

        }
		else if(LevelManager.Instance.levelState == LevelManager.LevelState.Level11)
		{
			LevelManager.Instance.currLevel = 12 ;
			LevelManager.Instance.levelState = LevelManager.LevelState.Level12 ;
			Boat.transform.position = LevelManager.Instance.startPoints[11].transform.position;
			Boat.transform.forward = LevelManager.Instance.startPoints[11].transform.forward;
			Control.Instance.SecondsRemainig = 150f;
			LevelManager.Instance.endPoints[11].SetActive(true);
			LevelManager.Instance.ContentsForLevel[11].SetActive(true);
            BoatControll.Instance.Speed *= 0f;
            BoatControll.Instance.speed.value = 0.5f;

        }
		else if(LevelManager.Instance.levelState == LevelManager.LevelState.Level12)
		{
			LevelManager.Instance.currLevel = 13 ;
			LevelManager.Instance.levelState = LevelManager.LevelState.Level13 ;
			Boat.transform.position = LevelManager.Instance.startPoints[12].transform.position;
			Boat.transform.forward = LevelManager.Instance.startPoints[12].transform.forward;
			Control.Instance.SecondsRemainig = 150f;
			LevelManager.Instance.endPoints[12].SetActive(true);
			LevelManager.Instance.ContentsForLevel[12].SetActive(true);
            BoatControll.Instance.Speed *= 0f;
            BoatControll.Instance.speed.value = 0.5f;

        }
		else if(LevelManager.Instance.levelState == LevelManager.LevelState.Level13)
		{
			LevelManager.Instance.currLevel = 14 ;
			LevelManager.Instance.levelState = LevelManager.LevelState.Level14 ;
			Boat.transform.position = LevelManager.Instance.startPoints[13].transform.position;
			Boat.transform.forward = LevelManager.Instance.startPoints[13].transform.forward;
			Control.Instance.SecondsRemainig = 150f;
			LevelManager.Instance.endPoints[13].SetActive(true);
			LevelManager.Instance.ContentsForLevel[13].SetActive(true);
            BoatControll.Instance.Speed *= 0f;
            BoatControll.Instance.speed.value = 0.5f;

        }
		else if(LevelManager.Instance.levelState == LevelManager.LevelState.Level14)
		{
			LevelManager.Instance.currLevel = 15 ;
			LevelManager.Instance.levelState = LevelManager.LevelState.Level15 ;
			Boat.transform.position = LevelManager.Instance.startPoints[14].transform.position;
			Boat.transform.forward = LevelManager.Instance.startPoints[14].transform.forward;
			Control.Instance.SecondsRemainig = 150f;
			LevelManager.Instance.endPoints[14].SetActive(true);
			LevelManager.Instance.ContentsForLevel[14].SetActive(true);
            BoatControll.Instance.Speed *= 0f;
            BoatControll.Instance.speed.value = 0.5f;

        }
		else if(LevelManager.Instance.levelState == LevelManager.LevelState.Level15)
		{
			LevelManager.Instance.currLevel = 16 ;
			LevelManager.Instance.levelState = LevelManager.LevelState.Level16 ;
			Boat.transform.position = LevelManager.Instance.startPoints[15].transform.position;
			Boat.transform.forward = LevelManager.Instance.startPoints[15].transform.forward;
			Control.Instance.SecondsRemainig = 150f;
			LevelManager.Instance.endPoints[15].SetActive(true);
			LevelManager.Instance.ContentsForLevel[15].SetActive(true);
            BoatControll.Instance.Speed *= 0f;
            BoatControll.Instance.speed.value = 0.5f;

        }
		else if(LevelManager.Instance.levelState == LevelManager.LevelState.Level16)
		{
			LevelManager.Instance.currLevel = 17 ;
			LevelManager.Instance.levelState = LevelManager.LevelState.Level17 ;
			Boat.transform.position = LevelManager.Instance.startPoints[16].transform.position;
			Boat.transform.forward = LevelManager.Instance.startPoints[16].transform.forward;
			Control.Instance.SecondsRemainig = 150f;
			LevelManager.Instance.endPoints[16].SetActive(true);
			LevelManager.Instance.ContentsForLevel[16].SetActive(true);
            BoatControll.Instance.Speed *= 0f;
            BoatControll.Instance.speed.value = 0.5f;

        }
		else if(LevelManager.Instance.levelState == LevelManager.LevelState.Level17)
		{
			LevelManager.Instance.currLevel = 18 ;
			LevelManager.Instance.levelState = LevelManager.LevelState.Level18 ;
			Boat.transform.position = LevelManager.Instance.startPoints[17].transform.position;
			Boat.transform.forward = LevelManager.Instance.startPoints[17].transform.forward;
			Control.Instance.SecondsRemainig = 150f;
			LevelManager.Instance.endPoints[17].SetActive(true);
			LevelManager.Instance.ContentsForLevel[17].SetActive(true);
            BoatControll.Instance.Speed *= 0f;
            BoatControll.Instance.speed.value = 0.5f;

        }
		else if(LevelManager.Instance.levelState == LevelManager.LevelState.Level18)
		{
			LevelManager.Instance.currLevel = 19 ;
			LevelManager.Instance.levelState = LevelManager.LevelState.Level19 ;
			Boat.transform.position = LevelManager.Instance.startPoints[18].transform.position;
			Boat.transform.forward = LevelManager.Instance.startPoints[18].transform.forward;
			Control.Instance.SecondsRemainig = 150f;
			LevelManager.Instance.endPoints[18].SetActive(true);
			LevelManager.Instance.ContentsForLevel[18].SetActive(true);
            BoatControll.Instance.Speed *= 0f;
            BoatControll.Instance.speed.value = 0.5f;

        }
		else if(LevelManager.Instance.levelState == LevelManager.LevelState.Level19)
		{
			LevelManager.Instance.currLevel = 20 ;
			LevelManager.Instance.levelState = LevelManager.LevelState.Level20 ;
			Boat.transform.position = LevelManager.Instance.startPoints[19].transform.position;
			Boat.transform.forward = LevelManager.Instance.startPoints[19].transform.forward;
			Control.Instance.SecondsRemainig = 150f;
            BoatControll.Instance.speed.value = 0.5f;
            LevelManager.Instance.endPoints[19].SetActive(true);
			LevelManager.Instance.ContentsForLevel[19].SetActive(true);
            BoatControll.Instance.Speed *= 0f;


        }
		else if(LevelManager.Instance.levelState == LevelManager.LevelState.Level20)
		{
			LevelManager.Instance.currLevel = 21 ;
			LevelManager.Instance.levelState = LevelManager.LevelState.Level21 ;
			Boat.transform.position = LevelManager.Instance.startPoints[20].transform.position;
			Boat.transform.forward = LevelManager.Instance.startPoints[20].transform.forward;
			Control.Instance.SecondsRemainig =200f;
            BoatControll.Instance.speed.value = 0.5f;
            LevelManager.Instance.endPoints[20].SetActive(true);
			LevelManager.Instance.ContentsForLevel[20].SetActive(true);
            BoatControll.Instance.Speed *= 0f;

        }
	}
	public void speedfunction()
	{

	}
	#region ///enum used in this script classes
	/// <summary>
	/// Escape-key states used by EscapeFunction. ManiMenu is value 0, so it is also the field's
	/// value before Start runs.
	/// </summary>
	public enum EscapeState
	{
		ManiMenu = 0 ,
		LevelMenu ,
		SettingMenu,
		HowToPlayMenu ,
		PlayingMenu ,
		GameOver ,
		LevelComplete ,
		PauseMenu,
		quitbtn
	}
	/// <summary>
	/// Coarse game state polled by functions() and RestartGame. MENU is 0 and so is the starting
	/// value.
	/// </summary>
	public enum MainState
	{
		MENU = 0,
		LEVELMENU ,
		GAMEPLAY ,
		GAMEOVER ,
		PAUSE ,
		LEVELCOMPLETE ,
		LEVELMODE
		}
	#endregion
}
