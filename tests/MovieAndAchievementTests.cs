/*
 * Checks the timing of the CButton.PlayVideo coroutine and the loading of achievement IDs after
 * sign-in. Host.Wait moves simulated time forward. The movie call is seen in text written to
 * Console, which the first test captures. AchievementIDs is static and keeps growing across
 * scenes, so the achievement test compares only the part added after its own activation.
 */
using System;
using System.Collections.Generic;
using System.IO;
using UnityEngine;
using Xunit;

public class MovieAndAchievementTests
{
    [Fact]
    public void IntroMoviePlaysAtFrameEndAndTheZoneLoadsAfterThreeSeconds()
    {
        GameObject scene = SceneBuilder.Build();
        Host.Activate(scene);
        // The first CButton found is used to run the coroutine.
        CButton btn = scene.transform.GetComponentsInChildren<CButton>()[0];
        TextWriter console = Console.Out;
        StringWriter output = new StringWriter();
        // Console is redirected to catch the movie message, and the finally block restores it even
        // when an assertion fails.
        Console.SetOut(output);
        try
        {
            btn.StartCoroutine(btn.PlayVideo(ZONES.ZEN));
            // Nothing plays until a frame has passed.
            Assert.DoesNotContain("Handheld: plays", output.ToString());
            Host.Wait(Host.FRAME);
            Assert.Contains("Handheld: plays Videos/", output.ToString());
            // At 2.9 s after the frame the zone is still the front end, and by 3.0 s it has
            // changed to ZEN.
            Host.Wait(2.9f);
            Assert.Equal(ZONES.FRONTEND_MENU, CSceneManager.Instance.ActiveZone);
            Host.Wait(0.1f);
            Assert.Equal(ZONES.ZEN, CSceneManager.Instance.ActiveZone);

            // Other zones play no movie, but still load.
            output.GetStringBuilder().Clear();
            btn.StartCoroutine(btn.PlayVideo(ZONES.LOADING));
            Host.Wait(3.1f);
            Assert.DoesNotContain("Handheld: plays", output.ToString());
            Assert.Equal(ZONES.LOADING, CSceneManager.Instance.ActiveZone);
        }
        finally
        {
            Console.SetOut(console);
        }
    }

    [Fact]
    public void WhilePausedTheMovieZoneNeverLoads()
    {
        GameObject scene = SceneBuilder.Build();
        Host.Activate(scene);
        Assert.True(SceneBuilder.Tap(scene, "Play_Btn"));
        Assert.True(SceneBuilder.Tap(scene, "PauseMenu_Btn"));
        CButton btn = scene.transform.GetComponentsInChildren<CButton>()[0];

        btn.StartCoroutine(btn.PlayVideo(ZONES.ARCADE));
        // The game was paused through PauseMenu_Btn, and 60 s is far past the 3 s delay, yet the
        // zone never changes.
        Host.Wait(60.0f);

        Assert.Equal(ZONES.FRONTEND_MENU, CSceneManager.Instance.ActiveZone);
    }

    [Fact]
    public void AchievementIdsAreStoredInOrderAfterSignIn()
    {
        GameCenterBinding.Achievements = new List<string> { "ACH_B", "ACH_A", "ACH_C" };
        int nBefore = CGSESAchievements.AchievementIDs.Count;
        Host.Activate(SceneBuilder.Build());

        // Nothing is added at 0.9 s. By 1.1 s all three IDs are there in the given order B, A, C,
        // not sorted.
        Host.Wait(0.9f);
        Assert.Equal(nBefore, CGSESAchievements.AchievementIDs.Count);
        Host.Wait(0.2f);
        Assert.Equal(new[] { "ACH_B", "ACH_A", "ACH_C" }, CGSESAchievements.AchievementIDs.GetRange(nBefore, CGSESAchievements.AchievementIDs.Count - nBefore));

        GameCenterBinding.Achievements = new List<string>();
        nBefore = CGSESAchievements.AchievementIDs.Count;
        Host.Activate(SceneBuilder.Build());
        // An empty list adds nothing, even after 3 s.
        Host.Wait(3.0f);
        Assert.Equal(nBefore, CGSESAchievements.AchievementIDs.Count);
    }
}
