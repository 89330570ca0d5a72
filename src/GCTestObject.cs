/*
 * Test component with a GUIText for status output and a receiveTime handler that takes a string.
 */
using UnityEngine;

public class GCTestObject : MonoBehaviour
{
    public GUIText statusText;

    void Awake()
    {
    }

    public void receiveTime(string data)
    {
    }
}
