// The host's part: builds what the game's scene would hold, with the inspector values that the
// scene would give, and taps its buttons by name. Used by the example and the tests.
using System;
using System.Collections.Generic;
using UnityEngine;

public static class SceneBuilder
{
    // The buttons of each panel, named as in CButton's table.
    static readonly Dictionary<string, string[]> m_Panels = new Dictionary<string, string[]>
    {
        { "FRONTEND", new[] { "Play_Btn", "Options_Btn", "Credits_Btn", "HowToPlay_Btn", "Arcade_Btn", "Zen_Btn", "Puzzle_Btn",
            "ARCADE_Play_Btn", "ZEN_Play_Btn", "PUZZLE_Play_Btn", "SkeeBall_Btn", "BowlingBall_Btn", "TrickShot_Btn" } },
        { "OPTIONS", new[] { "OptionsBack_Btn", "Back_Options_Btn" } },
        { "CREDITS", new[] { "Back_Credits_Btn" } },
        { "HOWTOPLAY", new[] { "Back_Frontend_Btn" } },
    };

    // The buttons of each in-game menu.
    static readonly Dictionary<string, string[]> m_Menus = new Dictionary<string, string[]>
    {
        { "SKEEBALL", new[] { "PauseMenu_Btn", "Quit_Btn" } },
        { "FRONTEND", new[] { "Continue_Btn", "MainMenu_Btn", "PauseMenuContinue_Btn", "PauseMenuMainMenu_Btn", "PauseMenuOptions_Btn",
            "PauseMenuTrickShot_Btn", "PauseMenuBowlingBall_Btn", "PauseMenuSkeeBall_Btn" } },
        { "PAUSE", new[] { "QuitYes_Btn", "QuitNo_Btn" } },
    };

    /// <summary>
    /// Names that get BTN_CONFIRM; Panel checks this list first, so these names never fall to the
    /// Back rule.
    /// </summary>
    static readonly string[] m_aConfirm = { "Play_Btn", "ARCADE_Play_Btn", "ZEN_Play_Btn", "PUZZLE_Play_Btn", "SkeeBall_Btn",
        "BowlingBall_Btn", "TrickShot_Btn", "QuitYes_Btn" };

    // The scene, not yet active: Host.Activate starts it.
    public static GameObject Build()
    {
        // Clears the scripts, coroutines and Game Center listeners of any earlier scene, so each
        // Build starts afresh.
        Host.Reset();
        GameObject scene = new GameObject("Scene");
        // The scene is built inactive because AddComponent and parenting wake scripts at once on
        // an active object: CIGMenuManager is added before its menus, and its Awake looks each
        // menu up by name, so it would find none.
        scene.SetActive(false);

        GameObject zones = Child(scene, "SceneManager");
        zones.AddComponent<CSceneManager>();
        zones.AddComponent<CAchievements>();
        for (ZONES eZone = 0; eZone < ZONES.COUNT; eZone++)
            Child(zones, eZone.ToString());

        GameObject menu = Child(scene, "Menu");
        menu.AddComponent<CMenuManager>();
        GameObject leaderBoard = Child(menu, "LeaderBoard_Background");
        leaderBoard.AddComponent<HighScoreConfirmButton>();
        leaderBoard.AddComponent<CHighScoreList>();
        for (CMenuManager.PANEL_TYPE eType = 0; eType < CMenuManager.PANEL_TYPE.COUNT; eType++)
            Panel<CPanel>(menu, eType.ToString(), m_Panels);

        GameObject igMenu = Child(scene, "IGMenu");
        igMenu.AddComponent<CIGMenuManager>();
        for (MENUS eMenu = 0; eMenu < MENUS.COUNT; eMenu++)
            Panel<CIGPanel>(igMenu, eMenu.ToString(), m_Menus);

        GameObject audio = Child(scene, "Audio");
        CAudioManager audioManager = audio.AddComponent<CAudioManager>();
        // Both sources share one object, so GetComponent<AudioSource> would give the music one;
        // only these fields tell them apart.
        audioManager.m_MusicSource = audio.AddComponent<AudioSource>();
        audioManager.m_SFXSource = audio.AddComponent<AudioSource>();
        // Clips are named after their SFX_CLIP value, so PlaySFX(SFX_CLIP.MenuFlip) leaves a clip
        // named MenuFlip on m_SFXSource for State and the tests to read.
        for (int i = 0; i < (int)SFX_CLIP.COUNT; i++)
        {
            audioManager.m_aSFXClips[i] = new AudioClip();
            audioManager.m_aSFXClips[i].name = ((SFX_CLIP)i).ToString();
        }
        audioManager.m_MusicSource.Play();

        Child(scene, "Input").AddComponent<CInputManager>();
        return scene;
    }

    public static CButton Button(GameObject panel, string szName, CButton.SOUND_TYPE eSound)
    {
        // Tap matches this prefixed name. UIButton and Collider go on first: Host.Tap needs both,
        // and BtnSound, which CButton.Init adds, registers with the UIButton it finds on waking.
        GameObject button = Child(panel, "button:" + szName);
        button.AddComponent<UIButton>();
        button.AddComponent<Collider>();
        CButton btn = button.AddComponent<CButton>();
        // Assigned after AddComponent, so a script woken during AddComponent, as on an already
        // active panel, would not see it; Build adds buttons while the scene is inactive.
        btn.m_eBtnSound = eSound;
        return btn;
    }

    // Taps the button of that name that is on screen; false when none is.
    public static bool Tap(GameObject scene, string szName)
    {
        // Names can repeat, as with the second Credits_Btn that a test adds, so each match is
        // tried until one accepts the tap.
        foreach (CButton btn in scene.transform.GetComponentsInChildren<CButton>())
        {
            if (btn.gameObject.name == "button:" + szName && Host.Tap(btn.gameObject))
                return true;
        }
        return false;
    }

    static void Panel<T>(GameObject root, string szName, Dictionary<string, string[]> buttons) where T : Component, new()
    {
        GameObject panel = Child(root, szName);
        panel.AddComponent<T>();
        string[] aNames;
        // A panel without a table entry keeps its object and component but gets no buttons.
        if (!buttons.TryGetValue(szName, out aNames))
            return;
        foreach (string szButton in aNames)
        {
            // || binds tighter than ?:, so QuitYes_Btn, being listed, confirms, QuitNo_Btn and
            // Back_Credits_Btn go back, and Options_Btn selects.
            CButton.SOUND_TYPE eSound = Array.IndexOf(m_aConfirm, szButton) >= 0 ? CButton.SOUND_TYPE.BTN_CONFIRM
                : szButton.Contains("Back") || szButton == "QuitNo_Btn" ? CButton.SOUND_TYPE.BTN_BACK : CButton.SOUND_TYPE.BTN_SELECT;
            Button(panel, szButton, eSound);
        }
    }

    static GameObject Child(GameObject parent, string szName)
    {
        GameObject child = new GameObject(szName);
        child.transform.parent = parent.transform;
        return child;
    }
}
