/// <summary>
/// Contract for press and release callbacks, each passing the virtual button involved.
/// </summary>
public interface IVirtualButtonEventHandler
{
    void OnButtonPressed(VirtualButtonBehaviour vb);
    void OnButtonReleased(VirtualButtonBehaviour vb);
}
