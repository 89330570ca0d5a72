/*
 * Groups a front-end panel's CButtons so they move together. CMenuManager.Init sets each panel's
 * PanelType, calls Init and then MoveOutOfView, and SwapPanels later moves panels in and out. Init
 * replaces m_aButtons with the CButtons on this object and its active children. Each move sets
 * every button's ButtonState, shifting it in depth and switching its collider.
 */
using UnityEngine;

public class CPanel : MonoBehaviour
{
    public enum TRANSITION_TYPE
    {
        TRANSLATE_IN,
        TRANSLATE_OUT,
        FADE_IN,
        FADE_OUT,
        FLIP_IN,
        FLIP_OUT,
        SCALE_IN,
        SCALE_OUT
    }

    private CMenuManager.PANEL_TYPE m_ePanelType;
    public CMenuManager.PANEL_TYPE m_eParentPanelType;
    public CSlider[] m_aSliders;
    public CButton[] m_aButtons;
    public CPlane[] m_aPlanes;
    public CToggle[] m_aToggles;

    public CMenuManager.PANEL_TYPE PanelType
    {
        get { return m_ePanelType; }
        set { m_ePanelType = value; }
    }

    public CMenuManager.PANEL_TYPE ParentPanelType
    {
        set {}
    }

    public void Init()
    {
        m_aButtons = GetComponentsInChildren<CButton>();
    }

    public void MoveOutOfView()
    {
        foreach (CButton btn in m_aButtons)
            btn.ButtonState = CButton.BTN_STATE.OFF_SCREEN;
    }

    public void MoveIntoView()
    {
        foreach (CButton btn in m_aButtons)
            btn.ButtonState = CButton.BTN_STATE.ON_SCREEN;
    }

    public void AnimComplete(EZAnimation anim)
    {
    }

    public void Animate(CPanel.TRANSITION_TYPE eType, Vector3 v3Dest)
    {
    }
}
