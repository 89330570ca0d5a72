/// <summary>
/// Contract for being told that a trackable's status changed, with both its previous and its new
/// status.
/// </summary>
public interface ITrackableEventHandler
{
    void OnTrackableStateChanged(TrackableBehaviour.Status previousStatus, TrackableBehaviour.Status newStatus);
}
