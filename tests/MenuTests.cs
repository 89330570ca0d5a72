/*
 * Drives the menu flow by tapping named buttons in a built scene and asserting on the singleton
 * managers' state. xUnit makes a new instance per test, so each fact starts from its own freshly
 * built and activated scene. Tap fails the test when a tap does not land, and Buttons reads a
 * panel's button array from under the "Menu" object. InView and OutOfView check both the button
 * state and its collider, because a tap only lands on an enabled collider.
 */
using System.Linq;
using UnityEngine;
using Xunit;

public class MenuTests
{
    /// <summary>
    /// The field initializer runs before the constructor body, so the scene exists when
    /// Host.Activate receives it.
    /// </summary>
    GameObject m_Scene = SceneBuilder.Build();

    public MenuTests()
    {
        Host.Activate(m_Scene);
    }

    void Tap(params string[] aNames)
    {
        // The button name is the assertion message, so a failed run names the tap that missed;
        // later names in the list are not tapped.
        foreach (string szName in aNames)
            Assert.True(SceneBuilder.Tap(m_Scene, szName), szName);
    }

    CButton[] Buttons(string szPanel)
    {
        // The path is Menu, then the panel name, and the result is that panel's CPanel.m_aButtons
        // array.
        return m_Scene.transform.FindChild("Menu").FindChild(szPanel).GetComponent<CPanel>().m_aButtons;
    }

    static bool InView(CButton[] aButtons)
    {
        // LINQ All returns true for an empty array, so a panel with no buttons counts as both in
        // and out of view.
        return aButtons.All(b => b.m_eBtnState == CButton.BTN_STATE.ON_SCREEN && b.GetComponent<Collider>().enabled);
    }

    static bool OutOfView(CButton[] aButtons)
    {
        return aButtons.All(b => b.m_eBtnState == CButton.BTN_STATE.OFF_SCREEN && !b.GetComponent<Collider>().enabled);
    }

    [Fact]
    public void FrontEndButtonsSwapPanels()
    {
        Assert.True(InView(Buttons("FRONTEND")));
        Assert.True(OutOfView(Buttons("OPTIONS")));
        // A button out of view takes no tap.
        Assert.False(SceneBuilder.Tap(m_Scene, "OptionsBack_Btn"));

        Tap("Options_Btn");
        Assert.Equal(CMenuManager.PANEL_TYPE.OPTIONS, CMenuManager.Instance.ActivePanel.PanelType);
        Assert.True(OutOfView(Buttons("FRONTEND")));
        Assert.True(InView(Buttons("OPTIONS")));

        // Back_Options_Btn leaves the Options panel active, as the next assertion checks.
        Tap("Back_Options_Btn");
        Assert.Equal(CMenuManager.PANEL_TYPE.OPTIONS, CMenuManager.Instance.ActivePanel.PanelType);

        // OptionsBack_Btn must come first, because Credits_Btn is on the front end, which is out
        // of view while Options is shown.
        Tap("OptionsBack_Btn", "Credits_Btn");
        Assert.Equal(CMenuManager.PANEL_TYPE.CREDITS, CMenuManager.Instance.ActivePanel.PanelType);
        Tap("Back_Credits_Btn", "HowToPlay_Btn");
        Assert.True(InView(Buttons("HOWTOPLAY")));
        Tap("Back_Frontend_Btn");
        Assert.True(OutOfView(Buttons("HOWTOPLAY")));
        Assert.True(InView(Buttons("FRONTEND")));
    }

    [Fact]
    public void GameChoiceUnpausesAndLoadsItsZoneKeepingTheType()
    {
        // The game is paused and the type set to BLITZ first, so the asserts show the tap unpauses
        // and keeps the type.
        CSceneManager.Instance.PauseGame(true);
        CSceneManager.Instance.ActiveGameType = CSceneManager.GameType.BLITZ;

        Tap("Zen_Btn");

        Assert.Equal(ZONES.ZEN, CSceneManager.Instance.ActiveZone);
        Assert.True(m_Scene.transform.FindChild("SceneManager").FindChild("ZEN").gameObject.activeSelf);
        Assert.False(m_Scene.transform.FindChild("SceneManager").FindChild("FRONTEND_MENU").gameObject.activeSelf);
        Assert.False(CSceneManager.Paused);
        Assert.Equal(1.0f, Time.timeScale);
        Assert.Equal(CSceneManager.GameType.BLITZ, CSceneManager.Instance.ActiveGameType);
    }

    [Fact]
    public void PlayHidesTheFrontEndAndLoads()
    {
        CSceneManager.Instance.PauseGame(true);

        // From the front end, SkeeBall_Btn sets the type to ARMODE, clears the active panel and
        // moves to the LOADING zone.
        Tap("SkeeBall_Btn");

        Transform leaderBoard = m_Scene.transform.FindChild("Menu").FindChild("LeaderBoard_Background");
        Assert.False(leaderBoard.GetComponent<HighScoreConfirmButton>().enabled);
        Assert.False(leaderBoard.gameObject.activeSelf);
        Assert.False(CSceneManager.Paused);
        Assert.Equal(CSceneManager.GameType.ARMODE, CSceneManager.Instance.ActiveGameType);
        Assert.Null(CMenuManager.Instance.ActivePanel);
        Assert.True(OutOfView(Buttons("FRONTEND")));
        Assert.Equal(ZONES.LOADING, CSceneManager.Instance.ActiveZone);
    }

    [Fact]
    public void ArcadePlayReactivatesInputAndPuzzlePlayKeepsTheType()
    {
        // The type starts as TIMED, so the ARCADE asserted after the tap must come from
        // ARCADE_Play_Btn.
        CInputManager.Instance.ResetInputManager();
        CSceneManager.Instance.ActiveGameType = CSceneManager.GameType.TIMED;

        Tap("ARCADE_Play_Btn");
        Assert.True(CInputManager.Instance.m_bAdvanceInput);
        Assert.Equal(CSceneManager.GameType.ARCADE, CSceneManager.Instance.ActiveGameType);

        // A new scene is built and the type reset to TIMED, because the first tap changed it to
        // ARCADE.
        m_Scene = SceneBuilder.Build();
        Host.Activate(m_Scene);
        CSceneManager.Instance.ActiveGameType = CSceneManager.GameType.TIMED;
        Tap("PUZZLE_Play_Btn");
        Assert.Equal(CSceneManager.GameType.TIMED, CSceneManager.Instance.ActiveGameType);
        Assert.Equal(ZONES.LOADING, CSceneManager.Instance.ActiveZone);
    }

    [Fact]
    public void MainMenuPlayStopsTheMusicAndShowsTheSkeeBallMenu()
    {
        CSceneManager.Instance.PauseGame(true);

        // Play_Btn opens the SKEEBALL in-game menu while the zone stays FRONTEND_MENU.
        Tap("Play_Btn");

        Assert.False(CAudioManager.Instance.m_MusicSource.isPlaying);
        Assert.False(CSceneManager.Paused);
        Assert.Equal(MENUS.SKEEBALL, CIGMenuManager.Instance.m_eActiveMenu);
        Assert.Equal(ZONES.FRONTEND_MENU, CSceneManager.Instance.ActiveZone);
    }

    [Fact]
    public void PauseMenuPausesAndContinueResumes()
    {
        // Opening the pause menu sets the active menu to FRONTEND and the time scale to 0, and
        // PauseMenu_Btn then takes no further tap.
        Tap("Play_Btn", "PauseMenu_Btn");
        Assert.Equal(MENUS.FRONTEND, CIGMenuManager.Instance.m_eActiveMenu);
        Assert.True(CSceneManager.Paused);
        Assert.Equal(0.0f, Time.timeScale);
        Assert.False(SceneBuilder.Tap(m_Scene, "PauseMenu_Btn"));

        Tap("Continue_Btn");
        Assert.Equal(MENUS.NONE, CIGMenuManager.Instance.m_eActiveMenu);
        Assert.False(CSceneManager.Paused);

        // Each pause-menu choice is reached again through Play_Btn and PauseMenu_Btn. Options
        // leaves the game unpaused.
        Tap("Play_Btn", "PauseMenu_Btn", "PauseMenuOptions_Btn");
        Assert.Equal(MENUS.OPTIONS, CIGMenuManager.Instance.m_eActiveMenu);
        Assert.False(CSceneManager.Paused);

        Tap("Play_Btn", "PauseMenu_Btn", "PauseMenuTrickShot_Btn");
        Assert.Equal(MENUS.TRICKSHOTS, CIGMenuManager.Instance.m_eActiveMenu);
        Tap("Play_Btn", "PauseMenu_Btn", "PauseMenuBowlingBall_Btn");
        Assert.Equal(MENUS.BOWLING, CIGMenuManager.Instance.m_eActiveMenu);

        // Main Menu turns off advance input and returns to the FRONTEND menu and zone.
        Tap("Play_Btn", "PauseMenu_Btn", "PauseMenuMainMenu_Btn");
        Assert.False(CInputManager.Instance.m_bAdvanceInput);
        Assert.Equal(MENUS.FRONTEND, CIGMenuManager.Instance.m_eActiveMenu);
        Assert.Equal(ZONES.FRONTEND_MENU, CSceneManager.Instance.ActiveZone);
    }

    [Fact]
    public void QuittingAGameBringsTheFrontEndBack()
    {
        // On this path the type ends as ARCADE, not the ARMODE seen from the front end, and
        // Quit_Btn opens the PAUSE menu.
        Tap("Play_Btn", "SkeeBall_Btn", "Quit_Btn");
        Assert.Equal(MENUS.PAUSE, CIGMenuManager.Instance.m_eActiveMenu);
        Assert.Equal(CSceneManager.GameType.ARCADE, CSceneManager.Instance.ActiveGameType);
        Assert.Equal(ZONES.FRONTEND_MENU, CSceneManager.Instance.ActiveZone);

        // Declining returns to the SKEEBALL menu, from which Quit_Btn is tapped again.
        Tap("QuitNo_Btn");
        Assert.Equal(MENUS.SKEEBALL, CIGMenuManager.Instance.m_eActiveMenu);

        Tap("Quit_Btn", "QuitYes_Btn");
        Assert.False(CInputManager.Instance.m_bAdvanceInput);
        Assert.Equal(MENUS.FRONTEND, CIGMenuManager.Instance.m_eActiveMenu);
        Assert.Equal(ZONES.FRONTEND_MENU, CSceneManager.Instance.ActiveZone);
        Assert.True(InView(Buttons("FRONTEND")));
        // A tap that lands shows the front-end buttons take input again after quitting.
        Tap("Options_Btn");
    }
}
