/// <summary>
/// The local player's elf: follows, picks up drops, and as a magic elf circles its master.
/// </summary>
public class ElfController : BaseController
{
    /// <summary>
    /// Kind of elf.
    /// </summary>
    public enum ElfType
    {
    }
}
