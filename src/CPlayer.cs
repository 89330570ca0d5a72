/*
 * Declares bowl and frame status enums and a player base class. The class keeps a state, a target,
 * the last finger state and touch phase, an audio source and two point counters. Init, update,
 * Began and FollowBehavior are virtual, so subclasses can override them. A new player starts IDLE,
 * with SKEEBALL as its target and zero points.
 */
using UnityEngine;

public enum BOWLSTATUS
{
    FIRST_BOWL,
    SECOND_BOWL,
    THIRD_BOWL
}

public enum FRAMESTATUS
{
    OPEN,
    SPARE,
    STRIKE,
    GAMEOVER
}

public class CPlayer : MonoBehaviour
{
    public enum STATE 
    {
        IDLE,
        FOLLOW
    }

    public enum TARGET 
    {
        BOWLINGBALL,
        SKEEBALL,
        CAM_TRANSLATE,
        NONE
    }

    // The native enum uses http://developer.apple.com/library/ios/#documentation/uikit/reference/UITouch_Class/Reference/Reference.html values
    public enum FINGER_STATE
    {
        /// <summary>
        /// Values run in order, BEGAN 0 through CANCELED 4, so an int cast to this enum maps by
        /// position.
        /// </summary>
        BEGAN,
        MOVED,
        STATIONARY,
        ENDED,
        CANCELED
    }

    protected PLAYERS m_ePlayer;
    protected STATE m_eState = STATE.IDLE;
    protected TARGET m_eTarget = TARGET.SKEEBALL;
    
    protected CPlayer.FINGER_STATE m_ePrevFingerState;
    protected TouchPhase m_ePrevTouchPhase;

    protected AudioSource m_AudioSource;

    protected int m_nTotalPoints = 0;
    protected int m_nPoints = 0;
    
    public PLAYERS Player
    {
        set {}
    }
    
    public int Score
    {
        set {}
    }

    public int TotalScore
    {
        set {}
    }

    public STATE State
    {
        set 
        { 
            m_eState = value;

            
        } 
    }
    
    public virtual void Init (int nMaxTurns)
    {

    }

    public virtual void update ()
    {

    }
    
    protected virtual void Began ()
    {
    }


    protected void Moved ()
    {
    }

    protected void Ended ()
    {
    }

    private void ProjectilePassedBoundary ()
    {
    }

    private void CheckForReversalPoint ()
    {
    }

    void SelectProjectile(Vector2 v2Input)
    {
    }

    protected virtual void FollowBehavior()
    {
    }
}
