/*
 * Component with Start and OnGUI hooks and handlers that take a list of Game Center leaderboards
 * and a list of achievement metadata.
 */
using System.Collections.Generic;
using UnityEngine;

public class GameCenterGUIManager : MonoBehaviour
{
    void Start()
    {
    }

    void OnGUI()
    {
    }

    private void LeaderboardsLoaded(List<GameCenterLeaderboard> leaderboards)
    {
    }

    private void AchievementMetadataLoaded(List<GameCenterAchievementMetadata> achievementMetadata)
    {
    }
}
