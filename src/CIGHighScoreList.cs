/*
 * Matches CHighScoreList's layout: a three-column rank, name and points table whose rows pair a
 * SpriteText with a CButton. Unlike CHighScoreList, its arrays are not allocated where they are
 * declared, so they stay null until something assigns them.
 */
using UnityEngine;

public class CIGHighScoreList : MonoBehaviour
{
    private enum COLUMN
    {
        RANK,
        NAME,
        POINTS
    }

    private Transform[] m_Columns;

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
    private float[] m_SBxPositions;
    private float[] m_HSxPositions;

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
    }
}
