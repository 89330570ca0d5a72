/// <summary>
/// Depths on the menu camera's axis: a button at NOT_SELECTED.Z is in view, one at
/// SEND_OFF_SCREEN.Z is behind the camera and out of view.
/// </summary>
public static class UNIT
{
    public static class NOT_SELECTED
    {
        public const float Z = 0.0f;
    }

    public static class SEND_OFF_SCREEN
    {
        public const float Z = -1000.0f;
    }
}
