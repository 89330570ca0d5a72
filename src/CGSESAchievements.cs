using System.Collections.Generic;

public class CGSESAchievements
{
    /// <summary>
    /// Every achievement identifier stored, in the order it came.
    /// </summary>
    public static List<string> AchievementIDs = new List<string>();

    public static void StoreAcheivementID(string szID)
    {
        AchievementIDs.Add(szID);
    }
}
