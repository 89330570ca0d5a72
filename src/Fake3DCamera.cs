/*
 * An empty MonoBehaviour that declares no fields and no messages.
 */
using UnityEngine;

public class Fake3DCamera : MonoBehaviour
{
}
