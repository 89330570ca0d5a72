/*
 * A TrackableBehaviour subclass that adds no members, so it inherits all behaviour from its base.
 */
using UnityEngine;

public class MultiTargetBehaviour : TrackableBehaviour
{
}
