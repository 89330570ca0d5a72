/*
 * Sets a renderer's material color and keeps fade direction, alpha, pulse and timing fields for a
 * pulsing alpha effect.
 */
using UnityEngine;

public class CAlphaPulser : MonoBehaviour 
{
	private Renderer		m_Renderer;

	private enum FadeState
	{
		FadeIn,
		FadeOut
	}

	FadeState				m_eFadeState;
	float					m_fCurrentAlphaValue;
	float					m_fPulseValue;
	float					m_fCurrentTime;
	float					m_fPulseTime;

    public void Init(Color color)
    {
        // Init must run first, since m_Renderer is only assigned here.
        m_Renderer = GetComponent<Renderer>();
        // Reading Renderer.material gives this renderer its own material instance, so other
        // objects sharing the material keep their color.
        m_Renderer.material.color = color;
    }

	void Update()
	{
	}
}
