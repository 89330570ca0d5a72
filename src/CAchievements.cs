/*
 * Records achievement progress in public counters and flags. Once Game Center achievement metadata
 * arrives, it passes each achievement identifier to CGSESAchievements for storage. Start
 * subscribes the handler to GameCenterManager.achievementMetadataLoaded, so the handler only runs
 * for metadata raised after Start.
 */
using UnityEngine;
using System;
using System.Collections.Generic;


public class CAchievements : MonoBehaviour 
{
	static CAchievements					m_Instance;
	public int Scored50MProgress;
	public int ARClearProgress;
	public bool	RAEnergyProgress;
	public bool FirstMillion;
	public bool FirstAR;
	public bool EndedChainOnAuroraBlast;
	
	public int FireStormCount;
	

	private GameObject			myPopParent;
	private SpriteText 			myPopText;


	void Start()
	{
		GameCenterManager.achievementMetadataLoaded += HandleAchievementMetadataLoaded;
	}

    public void ReportAchievement(string ID, float percent)
	{
	}

	private void HandleAchievementMetadataLoaded (List<GameCenterAchievementMetadata> achievementMetadata)
	{
		// An empty list skips the loop entirely; a null list would throw here at Count.
		if( achievementMetadata.Count > 0 )
		{
			foreach( GameCenterAchievementMetadata data in achievementMetadata )
			{
				CGSESAchievements.StoreAcheivementID( data.identifier );		//Buffer achievement ids for error checking
			}
			
		}
	}
}
