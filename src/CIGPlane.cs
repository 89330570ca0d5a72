/*
 * Declares a transition entry point that takes a CIGPanel transition type, a destination, a
 * duration and a delay.
 */
using UnityEngine;

public class CIGPlane : MonoBehaviour
{
    void Start()
    {
    }

    public void Transition(CIGPanel.TRANSITION_TYPE type, Vector3 v3Dest, float fDuration, float fDelay)
    {
    }
}
