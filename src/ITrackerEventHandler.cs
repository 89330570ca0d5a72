/// <summary>
/// Contract for a callback that runs after trackables are updated.
/// </summary>
public interface ITrackerEventHandler
{
    void OnTrackablesUpdated();
}
