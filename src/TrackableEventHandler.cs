/*
 * Implements ITrackableEventHandler. It keeps the TrackableBehaviour it watches and has private
 * handlers for when tracking is found or lost.
 */
using UnityEngine;

public class TrackableEventHandler : MonoBehaviour, ITrackableEventHandler
{
    private TrackableBehaviour mTrackableBehaviour;

    void Start()
    {
    }

    public void OnTrackableStateChanged(TrackableBehaviour.Status previousStatus, TrackableBehaviour.Status newStatus)
    {
    }

    private void OnTrackingFound()
    {
    }

    private void OnTrackingLost()
    {
    }
}
