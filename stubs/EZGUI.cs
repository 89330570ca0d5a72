// Stand-in for the EZ GUI plug-in: its sprite and button types. A UIButton hands each input
// event that the host delivers to the delegates added with AddInputDelegate.
using UnityEngine;

public struct POINTER_INFO
{
    public enum INPUT_EVENT
    {
        PRESS,
        TAP
    }

    public INPUT_EVENT evt;
}

public delegate void EZInputDelegate(ref POINTER_INFO ptr);

public interface IUIObject
{
}

public class EZAnimation
{
}

public class AutoSpriteBase : MonoBehaviour
{
}

public class SpriteText : MonoBehaviour
{
}

public class UIButton : AutoSpriteBase
{
    private EZInputDelegate m_InputDelegates;

    public void AddInputDelegate(EZInputDelegate del)
    {
        m_InputDelegates += del;
    }

    internal void Input(POINTER_INFO.INPUT_EVENT evt)
    {
        POINTER_INFO ptr = new POINTER_INFO();
        ptr.evt = evt;
        if (m_InputDelegates != null)
            m_InputDelegates(ref ptr);
    }
}
