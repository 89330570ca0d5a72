/*
 * Routes taps on the front-end and in-game menu buttons to the scene, menu, input and audio
 * managers, and moves each button on or off screen. Awake runs Init, which adds a sound component
 * chosen by m_eBtnSound. When that sound is not NONE and a UIButton sits on the same GameObject,
 * Init also registers ButtonSelector as the UIButton's input delegate. ButtonSelector ignores
 * every event but a tap, looks up the GameObject's name in the switcher table and runs the
 * matching case. The ButtonState setter, called by CPanel and CIGPanel as panels swap, moves the
 * button in depth and switches its collider.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public partial class CButton : MonoBehaviour
{
    public enum BTN_TYPE
    {
        STATIONARY,
        MOBILE,
        BANNER,
    }
    public BTN_TYPE m_eBtnType;
    /// <summary>
    /// Picks the Z depth and collider state that the ButtonState setter applies.
    /// </summary>
    public enum BTN_STATE
    {
        ON_SCREEN,
        OFF_SCREEN,
    }
    public BTN_STATE m_eBtnState;
    /// <summary>
    /// Chooses which sound component Init adds to the GameObject.
    /// </summary>
    public enum SOUND_TYPE
    {
        NONE,
        BTN_SELECT,
        BTN_CONFIRM,
        BTN_BACK
    }
    public SOUND_TYPE m_eBtnSound;
    /// <summary>
    /// Filled by Init from the same GameObject.
    /// </summary>
    private AutoSpriteBase m_Sprite;
    public bool m_bTabbedButton = false;


    /// <summary>
    /// Maps a button's full GameObject name, including the "button:" prefix, to the case
    /// ButtonSelector runs. A name that is not listed does nothing on tap. For example, a
    /// GameObject named button:Zen_Btn looks up 3, and case 3 loads ZONES.ZEN. Several names lead
    /// to identical steps, such as 20 and 18, or 27 and 21.
    /// </summary>
    private static Dictionary<string, int> switcher = new Dictionary<string, int>
    {
        { "button:Back_Frontend_Btn", 0 },
        { "button:Back_Credits_Btn", 1 },        
        { "button:Arcade_Btn", 2 },
        { "button:Zen_Btn", 3 },
        { "button:Puzzle_Btn", 4},        
        { "button:ARCADE_Play_Btn", 5 },
        { "button:ZEN_Play_Btn", 6 },
        { "button:PUZZLE_Play_Btn", 7 },
        { "button:Play_Btn", 8 },
        { "button:Back_Options_Btn", 9 },
        { "button:Options_Btn", 10 },
        { "button:Credits_Btn", 11 },
        { "button:OptionsBack_Btn", 12},
        { "button:SkeeBall_Btn", 13},
        { "button:BowlingBall_Btn", 14},
        { "button:TrickShot_Btn", 15},
        { "button:PauseMenu_Btn", 16},
        { "button:Quit_Btn", 17},
        { "button:Continue_Btn", 18},
        { "button:MainMenu_Btn", 19},

        // General Game Menu buttons
        { "button:PauseMenuContinue_Btn", 20},
        { "button:PauseMenuMainMenu_Btn", 21},
        { "button:PauseMenuOptions_Btn", 22},
        { "button:PauseMenuTrickShot_Btn", 23},
        { "button:PauseMenuBowlingBall_Btn", 24},
        { "button:PauseMenuSkeeBall_Btn", 25},

       //skeeball menu
        { "button:QuitYes_Btn", 27},
        { "button:QuitNo_Btn", 28},
		{ "button:HowToPlay_Btn", 29}
    };

    /// <summary>
    /// Calls Init when the component loads, before any Start, so the sound component and tap
    /// delegate are in place early.
    /// </summary>
    public void Awake()
    {
        Init();
    }


	/// <summary>
	/// Input delegate that Init registers on the UIButton, so it receives every pointer event on
	/// the button. Most front-end cases first move the grandparent transform to the parent's local
	/// X and Z with Y set to 0.
	/// </summary>
	void ButtonSelector(ref POINTER_INFO ptr)
	{
        // Every event other than TAP returns here, so presses, drags and releases never reach the
        // switch.
        if (ptr.evt != POINTER_INFO.INPUT_EVENT.TAP)
            return;

		int _case;

		// TryGetValue lets a name missing from the table fall through quietly instead of throwing.
		if(switcher.TryGetValue(gameObject.name, out _case))
		{
			switch(_case)
			{
                //FRONTEND
				case 0:
					// Worked example: with the parent at local (4, 2, -1), the grandparent goes to
					// world (4, 0, -1). The button is then pushed back to UNIT.NOT_SELECTED.Z,
					// keeping its X and Y, before the panel swap.
					transform.parent.parent.position = new Vector3(transform.parent.localPosition.x, 0, transform.parent.localPosition.z);                                    
                    transform.position = new Vector3(transform.position.x, transform.position.y, UNIT.NOT_SELECTED.Z);
                    CMenuManager.Instance.SwapPanels(CMenuManager.PANEL_TYPE.FRONTEND);
					break;

                //CREDITS
				case 1:
                    // Same three steps as case 0.
                    transform.parent.parent.position = new Vector3(transform.parent.localPosition.x, 0, transform.parent.localPosition.z);                                                            
                    transform.position = new Vector3(transform.position.x, transform.position.y, UNIT.NOT_SELECTED.Z); 
                    CMenuManager.Instance.SwapPanels(CMenuManager.PANEL_TYPE.FRONTEND);
					break;

                //GAMECHOICE
				case 2:
                    // UnpauseForNewGame sets Time.timeScale back to 1 through PauseGame(false).
                    // LoadZone then hides the current zone root and shows the ARCADE root.
                    transform.parent.parent.position = new Vector3(transform.parent.localPosition.x, 0, transform.parent.localPosition.z);                                    
                    CSceneManager.Instance.UnpauseForNewGame();
                    CSceneManager.Instance.LoadZone(ZONES.ARCADE);
					break;
                //GAMECHOICE
				case 3:
                    transform.parent.parent.position = new Vector3(transform.parent.localPosition.x, 0, transform.parent.localPosition.z);                                    
                    CSceneManager.Instance.UnpauseForNewGame();
                    CSceneManager.Instance.LoadZone(ZONES.ZEN);
					break;
                //GAMECHOICE
				case 4:
                    transform.parent.parent.position = new Vector3(transform.parent.localPosition.x, 0, transform.parent.localPosition.z);                                    
                    CSceneManager.Instance.UnpauseForNewGame();
                    CSceneManager.Instance.LoadZone(ZONES.PUZZLE);					
                    break;
                //ARCADE PLAY
                case 5:
                    // Of the play cases, only this one reactivates the input manager's advance
                    // input before starting.
                    CInputManager.Instance.ReactivateAdvanceInput();
                    // Requires a LeaderBoard_Background child under the grandparent, carrying a
                    // HighScoreConfirmButton. Without either, this chain throws and none of the
                    // later steps run.
                    transform.parent.parent.transform.FindChild("LeaderBoard_Background").GetComponent<HighScoreConfirmButton>().enabled = false;
                    CSceneManager.Instance.UnpauseForNewGame();
                    // The game type is set before LoadZone(LOADING), which is how each play case
                    // ends.
                    CSceneManager.Instance.ActiveGameType = CSceneManager.GameType.ARCADE;

                    CMenuManager.Instance.HideHighScores();
                    // SwapPanels with PANEL_TYPE.COUNT moves the active front-end panel out of
                    // view and brings no panel in. This leaves the menu clear while the LOADING
                    // zone is shown.
                    CMenuManager.Instance.SwapPanels(CMenuManager.PANEL_TYPE.COUNT);
                    CSceneManager.Instance.LoadZone(ZONES.LOADING);
					break;
                //ZEN PLAY
                case 6:
                    transform.parent.parent.transform.FindChild("LeaderBoard_Background").GetComponent<HighScoreConfirmButton>().enabled = false;
                    CSceneManager.Instance.UnpauseForNewGame();
                    CSceneManager.Instance.ActiveGameType = CSceneManager.GameType.ZEN;

                    CMenuManager.Instance.HideHighScores();
                    CMenuManager.Instance.SwapPanels(CMenuManager.PANEL_TYPE.COUNT);
                    CSceneManager.Instance.LoadZone(ZONES.LOADING);
					break;
                //PUZZLE_PLAY
                case 7:
                    transform.parent.parent.transform.FindChild("LeaderBoard_Background").GetComponent<HighScoreConfirmButton>().enabled = false;
                    CSceneManager.Instance.UnpauseForNewGame();

                    CMenuManager.Instance.HideHighScores();
                    CMenuManager.Instance.SwapPanels(CMenuManager.PANEL_TYPE.COUNT);
                    CSceneManager.Instance.LoadZone(ZONES.LOADING);
					break;

                //MAIN MENU PLAY BUTTON
                case 8:
                    // Stops the music, unpauses, and shows the SKEEBALL in-game menu instead of
                    // loading a zone.
                    CAudioManager.Instance.StopMusic();
                    CSceneManager.Instance.UnpauseForNewGame();
                    CIGMenuManager.Instance.ShowMenu(MENUS.SKEEBALL);
					break;

                //OPTIONS
                case 9:
                    // Only moves the grandparent; no button depth change or panel swap follows.
                    transform.parent.parent.position = new Vector3(transform.parent.localPosition.x, 0, transform.parent.localPosition.z);                    
					break;

                //OPTIONS
                case 10:
                    transform.parent.parent.position = new Vector3(transform.parent.localPosition.x, 0, transform.parent.localPosition.z);                                        
                    transform.position = new Vector3(transform.position.x, transform.position.y, UNIT.NOT_SELECTED.Z); 
                    CMenuManager.Instance.SwapPanels(CMenuManager.PANEL_TYPE.OPTIONS);
					break;

                //CREDITS
                case 11:
                    transform.parent.parent.position = new Vector3(transform.parent.localPosition.x, 0, transform.parent.localPosition.z);                    
                    transform.position = new Vector3(transform.position.x, transform.position.y, UNIT.NOT_SELECTED.Z); 
                    CMenuManager.Instance.SwapPanels(CMenuManager.PANEL_TYPE.CREDITS);
					break;
                //OPTIONS
                case 12:
                    transform.parent.parent.position = new Vector3(transform.parent.localPosition.x, 0, transform.parent.localPosition.z);                    
                    transform.position = new Vector3(transform.position.x, transform.position.y, UNIT.NOT_SELECTED.Z);
                    CMenuManager.Instance.SwapPanels(CMenuManager.PANEL_TYPE.FRONTEND);
					break;
                //SKEEBALL
                case 13:
                    transform.parent.parent.transform.FindChild("LeaderBoard_Background").GetComponent<HighScoreConfirmButton>().enabled = false;
                    CSceneManager.Instance.UnpauseForNewGame();
                    // Same start sequence as case 6, with game type ARMODE. Case 14 uses BLITZ and
                    // case 15 uses TIMED.
                    CSceneManager.Instance.ActiveGameType = CSceneManager.GameType.ARMODE;                    

                    CMenuManager.Instance.HideHighScores();
                    CMenuManager.Instance.SwapPanels(CMenuManager.PANEL_TYPE.COUNT);
                    CSceneManager.Instance.LoadZone(ZONES.LOADING);
					break;
                //BOWLING
                case 14:
                    transform.parent.parent.transform.FindChild("LeaderBoard_Background").GetComponent<HighScoreConfirmButton>().enabled = false;
                    CSceneManager.Instance.UnpauseForNewGame();
                    CSceneManager.Instance.ActiveGameType = CSceneManager.GameType.BLITZ;                    

                    CMenuManager.Instance.HideHighScores();
                    CMenuManager.Instance.SwapPanels(CMenuManager.PANEL_TYPE.COUNT);
                    CSceneManager.Instance.LoadZone(ZONES.LOADING);
					break;
                //TRICKSHOTS
                case 15:
                    transform.parent.parent.transform.FindChild("LeaderBoard_Background").GetComponent<HighScoreConfirmButton>().enabled = false;
                    CSceneManager.Instance.UnpauseForNewGame();
                    CSceneManager.Instance.ActiveGameType = CSceneManager.GameType.TIMED;
                    CMenuManager.Instance.HideHighScores();
                    CMenuManager.Instance.SwapPanels(CMenuManager.PANEL_TYPE.COUNT);
                    CSceneManager.Instance.LoadZone(ZONES.LOADING);
                    break;
                //PAUSEMENU
                case 16:
                    CIGMenuManager.Instance.FrontendMenu();
					break;
                //QUIT
                case 17:
                    // The game type falls back to ARCADE before returning to the front end.
                    // LoadZone(FRONTEND_MENU) also brings the FRONTEND panel back into view
                    // through ZoneSetup.
                    CIGMenuManager.Instance.PauseMenu();
                    CSceneManager.Instance.ActiveGameType = CSceneManager.GameType.ARCADE;
                    CSceneManager.Instance.LoadZone(ZONES.FRONTEND_MENU);
			        break;
                //CONTINUE
                case 18:
                    // PauseGame(false) runs after the menu call and sets Time.timeScale back to 1,
                    // so game time resumes.
                    CIGMenuManager.Instance.ShowMenu(MENUS.COUNT, false);
                    CSceneManager.Instance.PauseGame(false);
                    break;
                //MAINMENU
                case 19:
                    CIGMenuManager.Instance.SwapMenu(MENUS.FRONTEND);
                    CSceneManager.Instance.LoadZone(ZONES.FRONTEND_MENU);
                    break;

                //////////////////////////////////////////
                //GENERAL IN GAME MENU ITEMS
                //CONTINUE
                case 20:
                    CIGMenuManager.Instance.ShowMenu(MENUS.COUNT, false);
                    CSceneManager.Instance.PauseGame(false);
				break;

                //MAINMENU
                case 21:
                    // Unlike case 19, the input manager is reset before leaving for the front end.
                    CInputManager.Instance.ResetInputManager();
                    CIGMenuManager.Instance.SwapMenu(MENUS.FRONTEND);
                    CSceneManager.Instance.LoadZone(ZONES.FRONTEND_MENU);
					break;
                //OPTIONS
                case 22:
                    CIGMenuManager.Instance.SwapMenu(MENUS.OPTIONS);
                    // The game is left unpaused, with Time.timeScale at 1, while this in-game menu
                    // is swapped in. Cases 23 to 25 do the same for their menus.
                    CSceneManager.Instance.PauseGame(false);
					break;
                //TRICKSHOT
                case 23:
                    CIGMenuManager.Instance.SwapMenu(MENUS.TRICKSHOTS);
                    CSceneManager.Instance.PauseGame(false);
					break;
                //BOWLING
                case 24:
					CIGMenuManager.Instance.SwapMenu(MENUS.BOWLING);
                    CSceneManager.Instance.PauseGame(false);
					break;
                //SKEEBALL
                case 25:
                    CIGMenuManager.Instance.SwapMenu(MENUS.SKEEBALL);
                    CSceneManager.Instance.PauseGame(false);
					break;

                /////////////////////////////////////////////////////////////////
                //SKEEBALL Menu
                //YES
                case 27:
                    // Same steps as case 21.
                    CInputManager.Instance.ResetInputManager();
                    CIGMenuManager.Instance.SwapMenu(MENUS.FRONTEND);
                    CSceneManager.Instance.LoadZone(ZONES.FRONTEND_MENU);
					break;
                //NO
                case 28:
                    CIGMenuManager.Instance.ShowMenu(MENUS.SKEEBALL);
					break;
				//HOWTOPLAY
                case 29:
					// Disables the in-game menu, then brings in the front-end HOWTOPLAY panel.
					// CMenuManager.SwapPanels moves the current panel out of view first.
					CIGMenuManager.Instance.DisableMenu();
					CMenuManager.Instance.SwapPanels(CMenuManager.PANEL_TYPE.HOWTOPLAY);
					break;
				
				default:
					break;
			}
		}


	}

    /// <summary>
    /// Write-only property. Besides storing the state, it moves the button along Z and switches its
    /// collider, keeping X and Y. OFF_SCREEN goes to UNIT.SEND_OFF_SCREEN.Z with the collider off,
    /// so the button takes no taps. ON_SCREEN returns to UNIT.NOT_SELECTED.Z and turns the collider
    /// back on through SetColliding. The GameObject needs a Collider, or GetComponent returns null
    /// and the setter throws.
    /// </summary>
    public CButton.BTN_STATE ButtonState
    {
        set 
        {
		  m_eBtnState = value;          

		  // Move the box offscreen and disable the collider
          if (m_eBtnState == BTN_STATE.OFF_SCREEN)
          {
              transform.position = new Vector3(transform.position.x, transform.position.y, UNIT.SEND_OFF_SCREEN.Z);
              GetComponent<Collider>().enabled = false;
          }
          // Move the box onscreen and enable the collider
          else if (m_eBtnState == BTN_STATE.ON_SCREEN)
          {
              transform.position = new Vector3(transform.position.x, transform.position.y, UNIT.NOT_SELECTED.Z);
              SetColliding(true);
          }
        } 
    }

    /// <summary>
    /// Turns the button's collider, and with it the taps it takes, on or off.
    /// </summary>
    public void SetColliding(bool bColliding)
    {
        GetComponent<Collider>().enabled = bColliding;
    }

    public CButton.BTN_TYPE ButtonType
    {
        set 
        { 
            m_eBtnType = value; 
        } 
    }
    
    /// <summary>
    /// Setting this after Init has run changes only the stored value. The sound component and the
    /// tap delegate were already decided in Init.
    /// </summary>
    public CButton.SOUND_TYPE Sound
    {
        set 
        { 
            m_eBtnSound = value; 
        } 
    }

    public Vector3 Destination
    {
        set {}
    }

    public AutoSpriteBase Sprite
    {
        set {}
    }

    public Vector3 Origin
    {
        set {}
    }

    public Vector3 OffScreenPos
    {
        set {}
    }

    /// <summary>
    /// Runs from Awake and adds at most one sound component per call, so running it again adds
    /// another.
    /// </summary>
    public void Init()
    {
        m_Sprite = GetComponent<AutoSpriteBase>();

        // With NONE, no sound is added and ButtonSelector is never registered, so taps on this
        // button never reach the switch.
        if (m_eBtnSound != CButton.SOUND_TYPE.NONE)
        {
            switch (m_eBtnSound)
            {
                case SOUND_TYPE.BTN_SELECT:
                    gameObject.AddComponent<BtnSelectSound>();
                    break;

                case SOUND_TYPE.BTN_CONFIRM:
                    gameObject.AddComponent<BtnConfirmSound>();
                    break;

                case SOUND_TYPE.BTN_BACK:
                    gameObject.AddComponent<BtnBackSound>();
                    break;
            }

            // A GameObject without a UIButton keeps its sound component but gets no tap handler.
            UIButton btn = GetComponent<UIButton>();
            if (btn != null)
            {
                btn.AddInputDelegate(ButtonSelector);
            }
        }
    }

    /// <summary>
    /// Coroutine, so it must be started with StartCoroutine. It waits for the end of the frame,
    /// then plays the zone's intro movie full screen on white, cancellable by input and aspect-fit.
    /// It then waits 3 seconds and loads the zone. Zones other than ARCADE, ZEN and PUZZLE play no
    /// movie but still wait and load. The 3-second wait runs in scaled time, so it does not end
    /// while Time.timeScale is 0.
    /// </summary>
    public IEnumerator PlayVideo(ZONES eZone)
    {

        yield return new WaitForEndOfFrame();
        switch (eZone)
        {
            case ZONES.ARCADE:
                 Handheld.PlayFullScreenMovie("Videos/Kix_Intro_iOS.mp4", Color.white, FullScreenMovieControlMode.CancelOnInput, FullScreenMovieScalingMode.AspectFit);
                break;
            
            case ZONES.ZEN:
				Handheld.PlayFullScreenMovie("Videos/Kix_Zen_Intro_iOS.mp4", Color.white, FullScreenMovieControlMode.CancelOnInput, FullScreenMovieScalingMode.AspectFit);
                break;

            case ZONES.PUZZLE:
			    Handheld.PlayFullScreenMovie("Videos/Kix_Puzzle_Intro_iOS.mp4", Color.white, FullScreenMovieControlMode.CancelOnInput, FullScreenMovieScalingMode.AspectFit);
                break;

        }

        yield return new WaitForSeconds(3.0f);
        CSceneManager.Instance.LoadZone(eZone);
        yield return null;
    }
}
