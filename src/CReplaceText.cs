/*
 * Keeps a name and two multipliers for a SpriteText score label, with methods to add to, set and
 * reset the score.
 */
using UnityEngine;

public class CReplaceText : MonoBehaviour 
{
	SpriteText		m_PointText;

    string m_szName;
    /// <summary>
    /// The score multiplier starts at 0 and the bonus multiplier at 1.
    /// </summary>
    int m_iScoreMultiplier = 0, m_iBonusMultiplier = 1;

    private int Score
    {
        set { }
    }

    public int ScoreMultiplier
    {
        set { }
    }

    public void Init( string szName )
    {
    }

    public void AddScore(int iAmountToAdd)
    {
    }

    public void ResetMultiplier()
    {
    }

    public void SetScore( int iScore )
	{
	}


	void Update() 
	{
	}
}
