/// <summary>
/// Template of an elf (妖精), kept by AttributeInfo.SetElfTemplate.
/// </summary>
public class ElfConfigInfo
{
}
