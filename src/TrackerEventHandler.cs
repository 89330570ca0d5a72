/*
 * Implements ITrackerEventHandler, so it can be given the trackables-updated callback.
 */
using UnityEngine;

public class TrackerEventHandler : MonoBehaviour, ITrackerEventHandler
{
    void Start()
    {
    }

    public void OnTrackablesUpdated()
    {
    }
}
