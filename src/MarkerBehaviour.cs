using UnityEngine;

/// <summary>
/// mMarkerID is saved with the scene, yet the Inspector never shows it for editing.
/// </summary>
public class MarkerBehaviour : TrackableBehaviour
{

    #region PUBLIC_MEMBER_VARIABLES

    // Marker ID for selected target
    public int MarkerID { set { } }

    #endregion // PUBLIC_MEMBER_VARIABLES

    #region NON_PUBLIC_MEMBER_VARIABLES

    // Marker ID needed for surface
    [HideInInspector]
    [SerializeField]
    int mMarkerID;

    #endregion // NON_PUBLIC_MEMBER_VARIABLES

}
