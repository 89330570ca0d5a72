using UnityEngine;

/// <summary>
/// The timer value is set separately for each instance in the Inspector.
/// </summary>
public class AutoKillwTimer : MonoBehaviour {
	public float timer;
	// Use this for initialization
	void Start () {
	}

	// Update is called once per frame
	void Update () {
	}
}
