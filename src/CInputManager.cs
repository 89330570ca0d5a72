/*
 * Holds one flag, m_bAdvanceInput, through the instance that Awake publishes: it starts true,
 * ResetInputManager clears it, and ReactivateAdvanceInput sets it again.
 */
using UnityEngine;

public class CInputManager : MonoBehaviour
{
    private static CInputManager m_Instance;

    public static CInputManager Instance
    {
        get { return m_Instance; }
    }

    public bool m_bAdvanceInput = true;

    void Awake()
    {
        m_Instance = this;
    }

    public void ResetInputManager()
    {
        m_bAdvanceInput = false;
    }

    public void ReactivateAdvanceInput()
    {
        m_bAdvanceInput = true;
    }
}
