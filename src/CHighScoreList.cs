/*
 * Holds the parts of a three-column high-score table (rank, name and points), where each row pairs
 * a SpriteText with a CButton. HideHighScores deactivates the whole GameObject.
 * CMenuManager.HideHighScores forwards to it when a play button starts a game.
 */
using UnityEngine;


public class CHighScoreList : MonoBehaviour
{
    private enum COLUMN
    {
        RANK,
        NAME,
        POINTS
    }

    /// <summary>
    /// One Transform per COLUMN value, indexed by the value's int: RANK 0, NAME 1, POINTS 2.
    /// </summary>
    private Transform[] m_Columns = new Transform[3];

    private struct HighScore
    {
        public SpriteText            Rank;
        public CButton               RankButton;
        public SpriteText            Name;
        public CButton               NameButton;
        public SpriteText            Points;
        public CButton               PointsButton;
    }

    private HighScore[] m_HighScores;
    private float[] m_SBxPositions = new float[2];
    private float[] m_HSxPositions = new float[2];

    public void Init(int nNumScores)
    {
    }

    public void FadeHighScores(float fAlpha, float fDuration, float fDelay)
    {
    }

    public void SetScore(int nRank, string szName, int nScore)
    {
    }

    public void ShowHighScores(ZONES eScoreZone)
    {
    }

    public void ClearHighScores()
    {
    }

    public void HideHighScores()
    {
        gameObject.SetActive(false);
    }
}
