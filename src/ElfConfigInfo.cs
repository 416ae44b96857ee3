/// <summary>
/// The config row of an elf (AttributeInfo.elfTemplate, set by SetElfTemplate). The client reads
/// none of its fields.
/// </summary>
public class ElfConfigInfo
{
}
