/*
 * Carries a mask material assigned in the Inspector, plus a Start that Unity calls once before the
 * first Update.
 */
using UnityEngine;

public class MaskOutBehaviour : MonoBehaviour {

    #region PUBLIC_MEMBER_VARIABLES
    public Material maskMaterial;
    #endregion //PUBLIC_MEMBER_VARIABLES

    #region MONOBEHAVIOUR_METHODS

    void Start()
    {
    }
    #endregion //MONOBEHAVIOUR_METHODS
}
