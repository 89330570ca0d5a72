using UnityEngine;


public class CMenuManager : MonoBehaviour
{
    private static CMenuManager m_Instance;

    public enum PANEL_TYPE
    {
        GAME_CHOICE,
        FRONTEND,
        CREDITS,
        HIGHSCORES,
        HOWTOPLAY,
        NEW_SAVED_GAME,
        OPTIONS,
        COUNT
    }

    private MeshRenderer m_Background;

    private CHighScoreList m_HighScores;
    
    /// <summary>
    /// COUNT only sizes the array; it is one past the last panel, so as an index it is out of
    /// range.
    /// </summary>
    private CPanel[] m_aPanels = new CPanel[(int)(PANEL_TYPE.COUNT)];
    
    public CPanel m_ActivePanel;

    public CPanel ActivePanel
    {
        set{}
    }
    
    private bool m_bMenuActive = false;

    public bool IsMenuActive
    {
        set{}
    }

    public void Init()
    {
    }
    
    public void SwapPanels(PANEL_TYPE eType)
    {
    }

    public void ShowHighScores()
    {
    }
    
    public void HideHighScores()
    {
    }
}
