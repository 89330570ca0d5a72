/*
 * Holds Inspector-set min_Range and fall_rate values alongside Start and Update hooks.
 */
using UnityEngine;

public class ReactiveStageLight : MonoBehaviour
{
    public float min_Range;
    public float fall_rate;

    void Start()
    {
    }

    void Update()
    {
    }
}
