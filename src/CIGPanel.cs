using UnityEngine;

/// <summary>
/// Mirrors CPanel but is keyed to CIGMenuManager.PANEL_TYPE, and it has no toggle array.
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

    private CIGMenuManager.PANEL_TYPE m_ePanelType;
    public CIGMenuManager.PANEL_TYPE m_eParentPanelType;
    public CIGSlider[] m_aSliders;
    public CIGButton[] m_aButtons;
    public CIGPlane[] m_aPlanes;

    public CIGMenuManager.PANEL_TYPE PanelType
    {
        set {}
    }

    public CIGMenuManager.PANEL_TYPE ParentPanelType
    {
        set {}
    }

    public void Init()
    {
    }

    public void MoveOutOfView()
    {
    }

    public void MoveIntoView()
    {
    }

    public void AnimComplete(EZAnimation anim)
    {
    }

    public void Animate(CIGPanel.TRANSITION_TYPE eType, Vector3 v3Dest)
    {
    }
}
