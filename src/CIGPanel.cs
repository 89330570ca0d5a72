/*
 * Groups the CButtons under an in-game panel so they move together. Init replaces any
 * Inspector-set m_aButtons with the CButtons found on this object and its active children.
 * MoveOutOfView and MoveIntoView then set each button's ButtonState, which shifts it in depth and
 * turns its collider off or on.
 */
using UnityEngine;

/// <summary>
/// Mirrors CPanel but is keyed to MENUS, and it has no toggle array.
/// </summary>
public class CIGPanel : MonoBehaviour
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

    private MENUS m_ePanelType;
    public MENUS m_eParentPanelType;
    public CIGSlider[] m_aSliders;
    public CButton[] m_aButtons;
    public CIGPlane[] m_aPlanes;

    public MENUS PanelType
    {
        get { return m_ePanelType; }
        set { m_ePanelType = value; }
    }

    public MENUS ParentPanelType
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

    public void Animate(CIGPanel.TRANSITION_TYPE eType, Vector3 v3Dest)
    {
    }
}
