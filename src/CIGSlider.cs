/*
 * Slider component whose Inspector-set SRC_TYPE makes music, SFX or 3D adjustment its target. It
 * keeps a knob transform, three audio sources and two Fake3DCamera references. The knob and
 * empty-track sprites are named by string fields.
 */
using UnityEngine;

public class CIGSlider : MonoBehaviour
{
    public enum SRC_TYPE
    {
        MUSIC,
        SFX,
        ADJUST3D
    }

    public SRC_TYPE m_eSrcType;
    private Transform m_Knob;
    private AudioSource m_GameSource;
    private AudioSource m_MenuSource;
    private AudioSource m_SFXSource;
    private Fake3DCamera cameraControl;
    private Fake3DCamera cameraControlSimpleBG;
    private bool sliderClick;
    public string m_szKnob;
    public string m_szEmpty;
    public CButton m_btnText;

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
