// Stand-in for the Game Center plug-in (GameCenterBinding, GameCenterManager's events), a
// sign-in service: nobody is signed in for real. It says each request that it gets, signs the
// player in at once, and answers the metadata request with the achievements that its caller
// put in Achievements.
using System;
using System.Collections.Generic;

public class GameCenterAchievementMetadata
{
    public string identifier;
}

public class GameCenterLeaderboard
{
}

public static class GameCenterManager
{
    public static event Action playerAuthenticated;
    public static event Action<List<GameCenterAchievementMetadata>> achievementMetadataLoaded;

    internal static void Reset()
    {
        playerAuthenticated = null;
        achievementMetadataLoaded = null;
    }

    internal static void PlayerAuthenticated()
    {
        playerAuthenticated?.Invoke();
    }

    internal static void AchievementMetadataLoaded(List<GameCenterAchievementMetadata> metadata)
    {
        achievementMetadataLoaded?.Invoke(metadata);
    }
}

public static class GameCenterBinding
{
    public static List<string> Achievements = new List<string>();

    public static void authenticateLocalPlayer()
    {
        Console.WriteLine("Game Center: authenticateLocalPlayer");
        GameCenterManager.PlayerAuthenticated();
    }

    public static void retrieveAchievementMetadata()
    {
        Console.WriteLine("Game Center: retrieveAchievementMetadata");
        List<GameCenterAchievementMetadata> metadata = new List<GameCenterAchievementMetadata>();
        foreach (string id in Achievements)
        {
            GameCenterAchievementMetadata data = new GameCenterAchievementMetadata();
            data.identifier = id;
            metadata.Add(data);
        }
        GameCenterManager.AchievementMetadataLoaded(metadata);
    }

    public static void retrieveAchievements()
    {
        Console.WriteLine("Game Center: retrieveAchievements");
    }
}
