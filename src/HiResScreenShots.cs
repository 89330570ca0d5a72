/*
 * Holds a target width and height and a takeHiResShot flag, with a LateUpdate that runs after all
 * Update calls each frame.
 */
using UnityEngine;

public class HiResScreenShots : MonoBehaviour
{
	public int resWidth;
	public int resHeight;
	
	public bool takeHiResShot;

    public void TakeHiResShot()
    {
    }

	void LateUpdate()
	{
	}
}
