/// <summary>
/// Plays SFX_CLIP.MenuFlip through BtnSound each time its button is tapped.
/// </summary>
public class BtnSelectSound : BtnSound
{
    protected override SFX_CLIP Clip
    {
        get { return SFX_CLIP.MenuFlip; }
    }
}
