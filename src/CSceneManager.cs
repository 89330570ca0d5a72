/*
 * Runs the zone lifecycle and pause state as a scene-wide singleton. Start finds the menu, in-game
 * menu and audio managers and initialises the menu manager. It then collects one child GameObject
 * per ZONES value, deactivates them all, loads the front end and starts Game Center sign-in.
 * LoadZone hides the current zone root, activates the new one through CreateZone, and lets
 * ZoneSetup bring back the front-end panel. PauseGame ties the static Paused flag to
 * Time.timeScale.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class CSceneManager : MonoBehaviour
{
    private static CSceneManager m_Instance;

    public static CSceneManager Instance
    {
        get { return m_Instance; }
    }
    
    public enum GameType
    {
        ARCADE,
        TIMED,
        ZEN,
        BLITZ,
        ARMODE

    }

    public static LOADSTATE LoadState;
    public static float DeltaTime;
    public static CPlayer Player;
    public static Camera MainCamera;
    public static Fake3DCamera MainCameraControls;
    public static Camera HudCamera;
    private static bool m_bPaused;
    public static Camera SimpleBGCamera;

    // Editor
    public LOADSTATE _LoadState;
    private float m_fLoadTime;
    private Transform m_LoadingScreen;
    private CGameManager m_GameManager;
    private CMenuManager m_MenuManager;
    private CIGMenuManager m_IGMenuManager;
    private static CAudioManager m_AudioManager;
    private ZONES m_eActiveZone;
    private ZONES m_eZoneToLoad;
    private GameObject[] m_aZones;

    private GameType m_eGameType;
    
    /// <summary>
    /// Finds the managers, keeps one zone root per ZONES value (the children named after it),
    /// loads the front end and signs the player in to Game Center.
    /// </summary>
    void Start()
    {
        // Set in Start rather than Awake, so Instance is still null for any script reading it in
        // its own Awake.
        m_Instance = this;
        m_MenuManager = FindObjectOfType<CMenuManager>();
        m_IGMenuManager = FindObjectOfType<CIGMenuManager>();
        m_AudioManager = FindObjectOfType<CAudioManager>();
        // The menu manager's Init must come before the first LoadZone. LoadZone(FRONTEND_MENU)
        // reaches SwapPanels, which needs the panels array filled.
        m_MenuManager.Init();

        // Sized by ZONES.COUNT, so each zone needs a child named exactly after its enum value,
        // such as ARCADE. If a child is missing, FindChild returns null and the .gameObject access
        // throws.
        m_aZones = new GameObject[(int)ZONES.COUNT];
        for (int i = 0; i < m_aZones.Length; i++)
        {
            m_aZones[i] = transform.FindChild(((ZONES)i).ToString()).gameObject;
            m_aZones[i].SetActive(false);
        }
        // m_eActiveZone still holds its default, FRONTEND_MENU, so this first load deactivates the
        // front-end root and then activates it again.
        LoadZone(ZONES.FRONTEND_MENU);

        // The handler is attached before authentication starts, so even a quick sign-in reaches
        // it.
        GameCenterManager.playerAuthenticated += PlayerAuthenticatedHandler;
        GameCenterBinding.authenticateLocalPlayer();
    }

    public ZONES ActiveZone
    { 
    	get { return m_eActiveZone; }
    	set { m_eActiveZone = value; }
    }
    public static bool Paused
    { 
    	get { return m_bPaused; }
    	set { m_bPaused = value; }
    }
    public GameType ActiveGameType
    { 
    	get { return m_eGameType; }
    	set { m_eGameType = value; }
    }

    public void PostScoreToLeaderboard (int score)
    {
    }

    private void PlayerAuthenticatedHandler()
    {
        StartCoroutine(GetAchievements());
    }

    private void categoriesLoadedHandler()
    {
    }

    private void FacebookLoginHandler()
    {
    }

    private void LeaderboardsLoadedHandler(List<GameCenterLeaderboard> leaderboards)
    {
    }

    /// <summary>
    /// Waits one scaled second before requesting achievement metadata and another before requesting
    /// the achievements themselves.
    /// </summary>
    IEnumerator GetAchievements()
    {
        yield return new WaitForSeconds(1.0f);
        GameCenterBinding.retrieveAchievementMetadata();
        yield return new WaitForSeconds(1.0f);
        GameCenterBinding.retrieveAchievements();
    }

    /// <summary>
    /// Activates eZone's root and records it as the active zone. It does not hide the previous
    /// root; LoadZone does that first.
    /// </summary>
    public void CreateZone(ZONES eZone)
    {
        m_aZones[(int)eZone].SetActive(true);
        ActiveZone = eZone;
    }

    void FixedUpdate ()
    {
    }

    void Update()
    {

    }

    void SetLoadState(LOADSTATE eState)
    {
    }

    /// <summary>
    /// Hides the active zone's root and shows eZone's.
    /// </summary>
    public void LoadZone( ZONES eZone )
    {
        // Hides the zone recorded before CreateZone overwrites it. Loading the zone that is
        // already active deactivates and reactivates the same root.
        m_aZones[(int)m_eActiveZone].SetActive(false);
        CreateZone(eZone);
        ZoneSetup(eZone);
    }

    /// <summary>
    /// Back at the front end, its FRONTEND panel comes into view again.
    /// </summary>
    void ZoneSetup(ZONES eZone)
    {
        if (eZone == ZONES.FRONTEND_MENU)
            m_MenuManager.SwapPanels(CMenuManager.PANEL_TYPE.FRONTEND);
    }

    /// <summary>
    /// Time.timeScale 0 stops game time, and with it every WaitForSeconds.
    /// </summary>
    public void PauseGame(bool bPause)
    {
        // Paused is static, so every script reads the same flag.
        Paused = bPause;
        Time.timeScale = bPause ? 0.0f : 1.0f;
    }

    public void UnpauseForNewGame()
    {
        PauseGame(false);
    }

    public void ResetDefaultCamera()
    {
    }
}
