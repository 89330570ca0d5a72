/*
 * Holds a target transform, rotate speed, drag and two radius settings, with OnBegin, OnMove and
 * OnEnd taking screen mouse positions, plus Reset.
 */
using UnityEngine;

public class CArcBall : MonoBehaviour 
{
	public Transform m_Target;

	public float m_RotateSpeed;
	public float m_Drag;
	public float m_Radius;
	public float m_ArcBallRadius;


	
	CCube	m_Cube;

    bool m_bIsDragged = false;
    public bool IsDragged
    {
        set { }
    }

	void Start()
	{
	}


	void Update()
	{
	}

	public void Reset()
	{
	}

	public void OnBegin( Vector3 mousePosition )
	{
	}

	public void OnEnd()
	{
	}

	public void OnMove( Vector3 mousePosition )
	{
	}

}
