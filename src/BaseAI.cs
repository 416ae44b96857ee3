/// <summary>
/// An AI that hotfix bridges hand back (BaseAI(self)). The client uses no member of it.
/// </summary>
public class BaseAI
{
}
