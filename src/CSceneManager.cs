using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class CSceneManager : MonoBehaviour
{
    private static CSceneManager m_Instance;
    
    /// <summary>
    /// Buttons map modes as follows: SkeeBall sets ARMODE, Bowling sets BLITZ and TrickShot sets
    /// TIMED. Puzzle play sets none.
    /// </summary>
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
    
    void Start()
    {
    }

    public ZONES ActiveZone
    { 
    	set{} 
    }
    public static bool Paused
    { 
    	set{} 
    }
    public GameType ActiveGameType
    { 
    	set{} 
    }

    public void PostScoreToLeaderboard (int score)
    {
    }

    private void PlayerAuthenticatedHandler()
    {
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
    /// A one second wait precedes each Game Center request, so metadata is requested before
    /// achievements and nothing is sent in the first second.
    /// </summary>
    IEnumerator GetAchievements()
    {
        yield return new WaitForSeconds(1.0f);
        GameCenterBinding.retrieveAchievementMetadata();
        yield return new WaitForSeconds(1.0f);
        GameCenterBinding.retrieveAchievements();
    }

    public void CreateZone(ZONES eZone)
    {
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

    public void LoadZone( ZONES eZone )
    {
    }

    void ZoneSetup(ZONES eZone)
    {
    }

    public void PauseGame(bool bPause)
    {
    }

    public void UnpauseForNewGame()
    {
    }

    public void ResetDefaultCamera()
    {
    }
}
