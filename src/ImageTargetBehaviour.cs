using UnityEngine;

/// <summary>
/// Private fields marked SerializeField and HideInInspector are saved with the scene but hidden
/// from editing.
/// </summary>
public class ImageTargetBehaviour : TrackableBehaviour
{
    #region PUBLIC_MEMBER_VARIABLES

    // Aspect ratio of the target
    public float AspectRatio { set { } }

    #endregion // PUBLIC_MEMBER_VARIABLES

	#region PUBLIC_METHODS
	
    public void DestroyVirtualButton(string vbName)
    {
    }
	
	#endregion // PUBLIC_METHODS

    #region NON_PUBLIC_MEMBER_VARIABLES

    // Aspect ratio needed for surface
    [SerializeField][HideInInspector]
    float mAspectRatio;    

    #endregion // NON_PUBLIC_MEMBER_VARIABLES

}
