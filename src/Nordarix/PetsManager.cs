namespace Nordarix
{
    /// <summary>
    /// A character's pets part.
    /// </summary>
    public class PetsManager
    {
    }
}
