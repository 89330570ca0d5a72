/*
 * A toggle component holding two CButtons, for its text and cover, with render, fade and input
 * delegate hooks.
 */
using UnityEngine;

public class CToggle : MonoBehaviour
{
    public CButton m_btnText;
    public CButton m_btnCover;

    void Start()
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
