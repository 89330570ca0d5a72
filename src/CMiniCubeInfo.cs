/*
 * A plain data record, created with new rather than attached as a component. It describes one
 * CMiniCube and its chain: the chain's cubes, validity, direction, a power-up value to watch and
 * an allowed count.
 */
using UnityEngine;
using System.Collections.Generic;

public class CMiniCubeInfo
{
	public CMiniCube							cube;
	public List< CMiniCube >	cubesInChain;
	public bool									isValid;
	public CCubeHelper.eChainDirection			chainDirection;
	public uint									powerUpToWatchOutFor;
	public int									numAllowedPowerupsOfSameType;
	public bool									wasChainChecked;
	
	public CMiniCubeInfo( CMiniCube cube )
	{
	}
}
