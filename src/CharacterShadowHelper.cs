using UnityEngine;

[AddComponentMenu("")] // Hide it from the Editor Component menu.
public class CharacterShadowHelper : MonoBehaviour
{
    /// <summary>
    /// Unity calls OnPreCull and OnPostRender only on objects that carry a Camera.
    /// </summary>
    void OnPreCull()
    {
    }

    void OnPostRender()
    {
    }
}
