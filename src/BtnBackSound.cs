/// <summary>
/// Plays SFX_CLIP.MenuCancel through BtnSound each time its button is tapped.
/// </summary>
public class BtnBackSound : BtnSound
{
    protected override SFX_CLIP Clip
    {
        get { return SFX_CLIP.MenuCancel; }
    }
}
