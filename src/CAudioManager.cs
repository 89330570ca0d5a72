/*
 * Audio holder for the scene: Awake publishes the instance, PlaySFX puts the clip at the SFX_CLIP
 * index on the effects source and plays it, and StopMusic stops the separate music source.
 */
using UnityEngine;

public class CAudioManager : MonoBehaviour
{
    private static CAudioManager m_Instance;

    public static CAudioManager Instance
    {
        get { return m_Instance; }
    }

    public AudioSource m_MusicSource;
    public AudioSource m_SFXSource;

    /// <summary>
    /// One clip per SFX_CLIP value, indexed by (int)SFX_CLIP.
    /// </summary>
    public AudioClip[] m_aSFXClips = new AudioClip[(int)SFX_CLIP.COUNT];

    void Awake()
    {
        m_Instance = this;
    }

    public void StopMusic()
    {
        m_MusicSource.Stop();
    }

    public void PlaySFX(SFX_CLIP eClip)
    {
        m_SFXSource.clip = m_aSFXClips[(int)eClip];
        m_SFXSource.Play();
    }
}
