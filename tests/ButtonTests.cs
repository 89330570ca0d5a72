/*
 * Checks buttons in scenes from SceneBuilder: each test builds and activates a new scene, taps
 * buttons by name or through Host, and identifies the sound played by the clip left on the effects
 * source.
 */
using UnityEngine;
using Xunit;

// The engine's state is shared, as in one Unity player: one test at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

public class ButtonTests
{
    static string Sound()
    {
        AudioClip clip = CAudioManager.Instance.m_SFXSource.clip;
        // Null while no effect has played since Build, as the new source starts with no clip.
        return clip == null ? null : clip.name;
    }

    [Fact]
    public void EachSoundTypeGetsItsComponentAndPlaysItsClipOnTap()
    {
        GameObject scene = SceneBuilder.Build();
        Host.Activate(scene);

        // Options_Btn selects (MenuFlip) and opens OPTIONS, where OptionsBack_Btn, named with
        // Back, cancels; Play_Btn is in the confirm list.
        Assert.True(SceneBuilder.Tap(scene, "Options_Btn"));
        Assert.Equal("MenuFlip", Sound());
        Assert.True(SceneBuilder.Tap(scene, "OptionsBack_Btn"));
        Assert.Equal("MenuCancel", Sound());
        Assert.True(SceneBuilder.Tap(scene, "Play_Btn"));
        Assert.Equal("MenuConfirm", Sound());
    }

    [Fact]
    public void NoneButtonsUnknownNamesAndOtherEventsDoNothing()
    {
        GameObject scene = SceneBuilder.Build();
        GameObject frontend = scene.transform.FindChild("Menu").FindChild("FRONTEND").gameObject;
        // Added before Activate, while nothing has woken, so these buttons wake with the rest; the
        // silent one shares Credits_Btn's name.
        CButton silent = SceneBuilder.Button(frontend, "Credits_Btn", CButton.SOUND_TYPE.NONE);
        CButton unknown = SceneBuilder.Button(frontend, "Unknown_Btn", CButton.SOUND_TYPE.BTN_SELECT);
        Host.Activate(scene);

        Assert.Null(silent.GetComponent<BtnSound>());
        Assert.True(Host.Tap(silent.gameObject));
        // A PRESS reaches the delegates, but BtnSound plays only on TAP, so no clip is set and the
        // panel stays FRONTEND.
        Assert.True(Host.Tap(scene.transform.FindChild("Menu").FindChild("FRONTEND").FindChild("button:Options_Btn").gameObject, POINTER_INFO.INPUT_EVENT.PRESS));
        Assert.Null(Sound());
        Assert.Equal(CMenuManager.PANEL_TYPE.FRONTEND, CMenuManager.Instance.ActivePanel.PanelType);

        // An unknown name still plays its select sound but changes no panel.
        Assert.True(Host.Tap(unknown.gameObject));
        Assert.Equal("MenuFlip", Sound());
        Assert.Equal(CMenuManager.PANEL_TYPE.FRONTEND, CMenuManager.Instance.ActivePanel.PanelType);
    }

    [Fact]
    public void OffScreenMovesTheButtonAwayAndStopsItsTaps()
    {
        GameObject scene = SceneBuilder.Build();
        Host.Activate(scene);
        CButton btn = scene.transform.FindChild("Menu").FindChild("FRONTEND").FindChild("button:Options_Btn").GetComponent<CButton>();

        btn.ButtonState = CButton.BTN_STATE.OFF_SCREEN;
        Assert.Equal(UNIT.SEND_OFF_SCREEN.Z, btn.transform.position.z);
        Assert.False(btn.GetComponent<Collider>().enabled);
        Assert.False(SceneBuilder.Tap(scene, "Options_Btn"));

        btn.ButtonState = CButton.BTN_STATE.ON_SCREEN;
        Assert.Equal(UNIT.NOT_SELECTED.Z, btn.transform.position.z);
        Assert.True(SceneBuilder.Tap(scene, "Options_Btn"));
        Assert.Equal(CMenuManager.PANEL_TYPE.OPTIONS, CMenuManager.Instance.ActivePanel.PanelType);
    }

    [Fact]
    public void AlphaPulserColoursItsRenderersMaterial()
    {
        // Never parented to a scene, the object is active from the start, so AddComponent wakes
        // each script at once.
        GameObject glow = new GameObject("Glow");
        glow.AddComponent<MeshRenderer>();
        Color color = new Color(0.2f, 0.4f, 0.6f, 0.5f);

        glow.AddComponent<CAlphaPulser>().Init(color);

        Assert.Equal(color, glow.GetComponent<Renderer>().material.color);
    }
}
