/*
 * Holds four gem transforms and a spread value, with a per-frame Update.
 */
using UnityEngine;

public class GemSpawner : MonoBehaviour
{
	public Transform gem1;
	public Transform gem2;
	public Transform gem3;
	public Transform gem4;
	public float spread;

	void Update ()
	{
	}
}
