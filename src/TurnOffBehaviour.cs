using UnityEngine;

/// <summary>
/// Awake runs even if this component is disabled, provided its GameObject is active.
/// </summary>
public class TurnOffBehaviour : MonoBehaviour
{
    #region MONOBEHAVIOUR_METHODS

    /// <summary>
    /// A MonoBehaviour function that is called when the script is loaded
    /// </summary>
    void Awake()
    {
    }

    #endregion //MONOBEHAVIOUR_METHODS
}
