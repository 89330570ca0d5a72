using UnityEngine;

/// <summary>
/// Shows one in-game menu at a time. Its menus are the CIGPanels among its children, each named
/// after its MENUS value.
/// </summary>
public class CIGMenuManager : MonoBehaviour
{
    private static CIGMenuManager m_Instance;

    public static CIGMenuManager Instance
    {
        get { return m_Instance; }
    }

    private CIGPanel[] m_aMenus = new CIGPanel[(int)MENUS.COUNT];

    public MENUS m_eActiveMenu = MENUS.NONE;

    void Awake()
    {
        m_Instance = this;
        for (int i = 0; i < m_aMenus.Length; i++)
        {
            m_aMenus[i] = transform.FindChild(((MENUS)i).ToString()).GetComponent<CIGPanel>();
            m_aMenus[i].PanelType = (MENUS)i;
            m_aMenus[i].Init();
            m_aMenus[i].MoveOutOfView();
        }
    }

    public void ShowMenu(MENUS eMenu)
    {
        ShowMenu(eMenu, true);
    }

    /// <summary>
    /// Hides the menu shown; with bShow, eMenu takes its place.
    /// </summary>
    public void ShowMenu(MENUS eMenu, bool bShow)
    {
        DisableMenu();
        if (bShow)
        {
            m_aMenus[(int)eMenu].MoveIntoView();
            m_eActiveMenu = eMenu;
        }
    }

    public void SwapMenu(MENUS eMenu)
    {
        ShowMenu(eMenu);
    }

    public void FrontendMenu()
    {
        ShowMenu(MENUS.FRONTEND);
        CSceneManager.Instance.PauseGame(true);
    }

    public void PauseMenu()
    {
        ShowMenu(MENUS.PAUSE);
    }

    public void DisableMenu()
    {
        if (m_eActiveMenu != MENUS.NONE)
        {
            m_aMenus[(int)m_eActiveMenu].MoveOutOfView();
            m_eActiveMenu = MENUS.NONE;
        }
    }
}
