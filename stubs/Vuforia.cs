// Stand-in for the Vuforia (QCAR) AR plug-in, a device SDK: only the types that the scripts
// name. No camera or tracking runs here.
using UnityEngine;

public class TrackableBehaviour : MonoBehaviour
{
    public enum Status
    {
    }
}

public class TrackerBehaviour : MonoBehaviour
{
    public enum InitError
    {
    }
}

public class VirtualButtonBehaviour : MonoBehaviour
{
}
