/*
 * Declares score popup entry points for a score alone, a score with a position, a score with a
 * position and an int colour, and text messages. It also holds the static instance and the popup
 * transforms they use.
 */
using UnityEngine;

public class CScoreManager : MonoBehaviour
{
    private static CScoreManager m_Instance;
    private Transform m_pfScoreText;
    public Transform m_ActivePopup;
    
    void Start()
    {
    }

    void Update()
    {
    }

    public void CreatePopup(int nScore)
    {
    }

    public void CreatePopup(int nScore, Vector3 pos)
    {
    }
    
    public void CreatePopup(int nScore, Vector3 pos, int color)
    {
    }

    public void CreatePopup(string Msg, Vector3 pos)
    {
    }

    public void CreateHUDPopup(string Msg, Vector3 pos)
    {
    }
}
