/// <summary>
/// Contract for receiving a tracker initialisation error code and a flag saying whether an error
/// occurred.
/// </summary>
public interface IQCARErrorHandler
{
    void SetErrorCode(TrackerBehaviour.InitError errorCode);
    void SetErrorOccurred(bool errorOccurred);
}
