using UnityEngine;

/// <summary>
/// Plays the button's menu clip through CAudioManager when the button is tapped. CButton.Init
/// adds the one of its SOUND_TYPE.
/// </summary>
public abstract class BtnSound : MonoBehaviour
{
    protected abstract SFX_CLIP Clip { get; }

    void Awake()
    {
        UIButton btn = GetComponent<UIButton>();
        if (btn != null)
        {
            btn.AddInputDelegate(PlaySound);
        }
    }

    void PlaySound(ref POINTER_INFO ptr)
    {
        if (ptr.evt == POINTER_INFO.INPUT_EVENT.TAP)
            CAudioManager.Instance.PlaySFX(Clip);
    }
}
