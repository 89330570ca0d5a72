/*
 * Like CIGSlider, but with a SPIN source type, one Fake3DCamera and an extra cover CButton. The
 * Inspector-set m_eSrcType names which of music, SFX, 3D adjustment or spin the slider drives.
 */
using UnityEngine;

public class CSlider : MonoBehaviour
{
    public enum SRC_TYPE
    {
        MUSIC,
        SFX,
        ADJUST3D,
        SPIN
    }

    public SRC_TYPE m_eSrcType;
    private Transform m_Knob;
    private AudioSource m_GameSource;
    private AudioSource m_MenuSource;
    private AudioSource m_SFXSource;
    private Fake3DCamera cameraControl;
    private bool sliderClick;
    public string m_szKnob;
    public string m_szEmpty;
    public CButton m_btnText;
    public CButton m_btnCover;

    void Start()
    {
    }

    public void InitKnob()
    {
    }

    public void Render(bool bRender)
    {
    }

    public void FadeIn()
    {
    }

    public void FadeOut()
    {
    }

    void SelectionDelegate(ref POINTER_INFO ptr)
    {
    }

    void ValueChangedDelegate(IUIObject obj)
    {
    }
}
