/// <summary>
/// Declares only the nested enum eChainDirection, which has no values.
/// </summary>
public class CCubeHelper
{
    public enum eChainDirection
    {
    }
}
