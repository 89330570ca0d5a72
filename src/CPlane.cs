/*
 * Declares a transition entry point that takes a CPanel transition type, a destination, a duration
 * and a delay.
 */
using UnityEngine;

public class CPlane : MonoBehaviour
{
    void Start()
    {
    }

    public void Transition(CPanel.TRANSITION_TYPE type, Vector3 v3Dest, float fDuration, float fDelay)
    {
    }
}
