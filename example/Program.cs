// The start: builds the scene, activates it, then takes its arguments in order and prints a
// line of state, read from the game's objects, after each.
//   NAME              taps the button of that name that is on screen
//   wait:SECONDS      passes that much game time in frames
//   video:ZONE        starts CButton.PlayVideo(ZONE) as a coroutine
//   achievements:ID,ID  the achievements that the Game Center stand-in holds
using System;
using System.Collections.Generic;
using System.Globalization;
using UnityEngine;

public static class Program
{
    public static void Main(string[] args)
    {
        GameObject scene = SceneBuilder.Build();
        Host.Activate(scene);
        Console.WriteLine("start: " + State(scene));
        foreach (string arg in args)
        {
            string szValue = arg.Substring(arg.IndexOf(':') + 1);
            if (arg.StartsWith("wait:"))
                Host.Wait(float.Parse(szValue, CultureInfo.InvariantCulture));
            else if (arg.StartsWith("video:"))
            {
                CButton btn = scene.transform.GetComponentsInChildren<CButton>()[0];
                btn.StartCoroutine(btn.PlayVideo((ZONES)Enum.Parse(typeof(ZONES), szValue)));
            }
            else if (arg.StartsWith("achievements:"))
                GameCenterBinding.Achievements = new List<string>(szValue.Split(',', StringSplitOptions.RemoveEmptyEntries));
            else if (!SceneBuilder.Tap(scene, arg))
                Console.WriteLine(arg + ": no such button on screen");
            Console.WriteLine(arg + ": " + State(scene));
        }
    }

    static string State(GameObject scene)
    {
        CPanel panel = CMenuManager.Instance.ActivePanel;
        AudioClip sound = CAudioManager.Instance.m_SFXSource.clip;
        Transform leaderBoard = scene.transform.FindChild("Menu").FindChild("LeaderBoard_Background");
        return string.Format("panel={0} menu={1} zone={2} type={3} paused={4} music={5} advance={6} sound={7} highscores={8} confirm={9} achievements={10}",
            panel == null ? "none" : panel.PanelType.ToString(),
            CIGMenuManager.Instance.m_eActiveMenu,
            CSceneManager.Instance.ActiveZone,
            CSceneManager.Instance.ActiveGameType,
            CSceneManager.Paused ? "yes" : "no",
            CAudioManager.Instance.m_MusicSource.isPlaying ? "on" : "off",
            CInputManager.Instance.m_bAdvanceInput ? "on" : "off",
            sound == null ? "none" : sound.name,
            leaderBoard.gameObject.activeSelf ? "shown" : "hidden",
            leaderBoard.GetComponent<HighScoreConfirmButton>().enabled ? "on" : "off",
            string.Join(",", CGSESAchievements.AchievementIDs));
    }
}
