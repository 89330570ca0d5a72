/*
 * Declares the in-game counterpart of CButton. It has the same button type, state and sound enums,
 * the same Inspector-set fields, and the same property and method names.
 */
using UnityEngine;

public class CIGButton : MonoBehaviour
{
    public enum BTN_TYPE
    {
        STATIONARY,
        MOBILE,
        BANNER,
    }
    public BTN_TYPE m_eBtnType;
    public enum BTN_STATE
    {
        ON_SCREEN,
        OFF_SCREEN,
    }
    public BTN_STATE m_eBtnState;
    public enum SOUND_TYPE
    {
        NONE,
        BTN_SELECT,
        BTN_CONFIRM,
        BTN_BACK
    }
    /// <summary>
    /// Public, so Unity serializes it and each button's sound is chosen in the Inspector.
    /// </summary>
    public SOUND_TYPE m_eBtnSound;
    private AutoSpriteBase m_Sprite;
    public bool m_bTabbedButton;

    public CIGButton.BTN_STATE ButtonState
    {
        set {}
    }

    public CIGButton.BTN_TYPE ButtonType
    {
        set {}
    }

    public CIGButton.SOUND_TYPE Sound
    {
        set {}
    }

    public Vector3 Destination
    {
        set {}
    }

    public AutoSpriteBase Sprite
    {
        set {}
    }

    public Vector3 Origin
    {
        set {}
    }

    public Vector3 OffScreenPos
    {
        set {}
    }

    public void Awake()
    {
    }

    public void Init()
    {
    }

    void ButtonSelector(ref POINTER_INFO ptr)
    {
    }
}
