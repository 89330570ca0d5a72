using UnityEngine;

public class CPuzzleCube : MonoBehaviour 
{
	public float	m_cubeRotateMod;
	public float	m_cubeRotateDamp;


	void Start () 
	{
	}
	
	// Update is called once per frame
	void Update () 
	{
	}

	/// <summary>
	/// OnGUI can run several times per frame, once for each GUI event.
	/// </summary>
	void OnGUI()
	{
	}
}
