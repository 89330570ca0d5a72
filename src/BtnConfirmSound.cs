/// <summary>
/// Plays SFX_CLIP.MenuConfirm through BtnSound each time its button is tapped.
/// </summary>
public class BtnConfirmSound : BtnSound
{
    protected override SFX_CLIP Clip
    {
        get { return SFX_CLIP.MenuConfirm; }
    }
}
