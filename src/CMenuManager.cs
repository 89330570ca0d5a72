using UnityEngine;


public class CMenuManager : MonoBehaviour
{
    private static CMenuManager m_Instance;

    public static CMenuManager Instance
    {
        get { return m_Instance; }
    }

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
        get { return m_ActivePanel; }
        set { m_ActivePanel = value; }
    }
    
    private bool m_bMenuActive = false;

    public bool IsMenuActive
    {
        get { return m_bMenuActive; }
        set { m_bMenuActive = value; }
    }

    /// <summary>
    /// The panels are the children named after their PANEL_TYPE; the high-score list sits on
    /// LeaderBoard_Background. All panels start out of view but FRONTEND.
    /// </summary>
    public void Init()
    {
        m_Instance = this;
        m_HighScores = transform.FindChild("LeaderBoard_Background").GetComponent<CHighScoreList>();
        for (int i = 0; i < m_aPanels.Length; i++)
        {
            m_aPanels[i] = transform.FindChild(((PANEL_TYPE)i).ToString()).GetComponent<CPanel>();
            m_aPanels[i].PanelType = (PANEL_TYPE)i;
            m_aPanels[i].Init();
            m_aPanels[i].MoveOutOfView();
        }
        SwapPanels(PANEL_TYPE.FRONTEND);
    }
    
    /// <summary>
    /// Moves the active panel out of view and eType's in; COUNT leaves no panel in view.
    /// </summary>
    public void SwapPanels(PANEL_TYPE eType)
    {
        if (m_ActivePanel != null)
            m_ActivePanel.MoveOutOfView();
        ActivePanel = null;
        if (eType != PANEL_TYPE.COUNT)
        {
            ActivePanel = m_aPanels[(int)eType];
            m_ActivePanel.MoveIntoView();
        }
    }

    public void ShowHighScores()
    {
    }
    
    public void HideHighScores()
    {
        m_HighScores.HideHighScores();
    }
}
