/*
 * Holds an Inspector-set updateInterval along with private accumulator, frame count and countdown
 * fields.
 */
using UnityEngine;

public class HUDFPS : MonoBehaviour
{
    public float updateInterval;
    private float accum;
    private int frames;
    private float timeleft;

    void Start()
    {
    }

    void Update()
    {
    }
}
