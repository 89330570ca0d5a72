/*
 * Holds level, stage and substage, score goals, optional turn and time limits with energy and
 * remaining time, per-stage match statistics and the session score. Points from a turn sit in
 * m_turnScore, apart from m_score, and AddTurnScore and ApplyTurnScore are the entry points for
 * them. Score and chain multipliers start at 1. Further fields keep sprite text labels, slider
 * materials, background sphere renderers and materials, burst particle objects, an AsyncOperation
 * handle and a screenshot texture.
 */
using UnityEngine;
using System;
using System.Collections.Generic;


public class CHUD : MonoBehaviour
{
    #region Private Constants

    private const int MAXSimpleBGs = 8;

    #endregion

    #region Static Variables

    /// <summary>
    /// Static, so one reference is shared across every CHUD in the scene.
    /// </summary>
    private static CHUD m_Instance;

    #endregion

    #region Misc Level Infos

    private int m_level;
	private int m_stage;
	private int m_substage;
		
	private int m_requiredScore;

    private int m_lastRequiredScore;
    private int m_requiredScoreMod;

    /// <summary>
    /// Public, so Unity serializes it and it can be set per scene in the Inspector; the same holds
    /// for m_timeLimitEnabled, m_timeLeft and m_maxTime.
    /// </summary>
    public bool m_turnLimitEnabled;
    private int m_energy;

    public bool m_timeLimitEnabled;
    public float m_timeLeft;
    private float m_timeToReport;

    public float m_maxTime;

    #endregion

// Score information for current stage
///---------------------------------------------------------
    public struct s_StageStats
    {
        public int ComboCount;
        public int CornerCount;
        public int Match4;
        public int Match5;
        public int Match6;
        public int LongestChain;
        public int SpectralCount;
        public int NuclearDetCount;
        public int FireStormCount;
        public int SolarFlareCount;
        public int CrossCount;
        public int SuperNovaCount;
        public int AuroraCount;
        public int HSCount;
        public int BBCount;
        public int Overkill;
        public int PointsRequired;
        public int PointsScored;
    };

    /// <summary>
    /// Default-initialised, so every counter starts at 0 until written.
    /// </summary>
    public s_StageStats StageStats;
///--------------------------------------------------------------

///Score for entire game session
///--------------------------------------------------------------
	public int m_score;
    private int m_turnScore;
    /// <summary>
    /// Both multipliers start at 1, the neutral value for multiplication, not 0.
    /// </summary>
    public int m_scoreMultiplier = 1;
    public int m_chainMultiplier = 1;
///--------------------------------------------------------------

    private SpriteText m_levelText;
    private SpriteText m_scoreText;
    private SpriteText m_turnScoreText;

    private float m_currentLevelSliderValue;
    private float m_goalLevelSliderValue;


//levelup testing
///---------------------------------------------------------
    private bool m_bLevelUpTrigger;
//---------------------------------------------------------

    public event EventHandler NewLevel;
    /// <summary>
    /// Both events use the plain EventHandler signature, which NewLevelEvent and GameOverEvent
    /// match, so those methods can be attached to them.
    /// </summary>
    public event EventHandler GameOver;

//Red/Purple 'simple' background switching
///---------------------------------------------------------
    private bool m_bFadeSimpleBG;
    private bool m_bToggleSphere;
    private Renderer m_InnerSphereRenderer;
    private Renderer m_OuterSphereRenderer;
    /// <summary>
    /// Has no initialiser, so the list is null until assigned.
    /// </summary>
    private List<Material> SimpleBGMats;
    private Material m_HaloTexture;


    /// <summary>
    /// Public, so the fade speed comes from the Inspector rather than from code.
    /// </summary>
    public float BgFadeSpeed;
//---------------------------------------------------------


// Test code for BlitzAndRetreat resource system
//---------------------------------------------------
    public bool cubeIsExploding;
    private int usingSimpleBG;
//---------------------------------------------------

    private Light LevelLight;
    private GameObject LevelBackground;

//Loading scene
//---------------------------------------------------
    private AsyncOperation async;
//---------------------------------------------------


    // Timer display
    //---------------------------------------------------
    SpriteText Timer_Label;
    float tempCutoff;
    //---------------------------------------------------


    Material LevelSliderMat;
    Material EnergySliderMat;

    #region Stage Burst Particles
    private GameObject ConfettiBurst;
    private GameObject BokehBurst;
    #endregion

    public Texture2D ScreenShotData;
    /// <summary>
    /// Starts false, marking that ScreenShotData has not yet been filled.
    /// </summary>
    private bool m_bScreenShotTaken = false;
    

    private void UpdateStageCompleteScreen()
    {
    }

    private void setCurrentSceneLight()
    {
    }

    public void boostKeyLight( float amount )
	{
    }

    public void setLevelBG()
	{
	}

    void Start()
	{
    }

    /// <summary>
    /// Unity calls this once per frame while the component is enabled.
    /// </summary>
    void Update()
    {
    }

    /// Energy Bar 
    ///---------------------------------------------------------

    public void UseEnergy()
    {
    }


    /// <summary>
    /// Takes the amount as an int, in the same units as the m_energy field.
    /// </summary>
    public void GainEnergy(int iGainAmount)
    {
    }



    private void UpdateEnergySlider()
    {
    }

	///----------------------------------------------------------


	/// Score Counters
    ///-----------------------------------------------------------
	public void AddTurnScore(int iAmountToAdd)
	{
	}

    /// <summary>
    /// Meant to pair with AddTurnScore, which fills m_turnScore separately from m_score.
    /// </summary>
    public void ApplyTurnScore()
    {
    }

    /// <summary>
    /// Has the (object, EventArgs) shape of EventHandler, so it can subscribe to NewLevel.
    /// </summary>
    private void NewLevelEvent( object sender, EventArgs e )
	{
	}
	
	/// <summary>
	/// Same EventHandler shape, for GameOver.
	/// </summary>
	private void GameOverEvent( object sender, EventArgs e )
	{
	}
	///------------------------------------------------------------

    public void SetScoreMultiplier( int iVal )
    {
    }

    public void ResetScoreMultiplier()
    {
    }

    public void IncChainReactionMultiplier()
    {
    }

    public void ResetChainReactionMultiplier()
    {
    }
///-------------------------------------------------------------

}
