/// <summary>
/// A boss record of a message, kept by monster id (Dictionary&lt;uint, msg_k_boss&gt;, hotfix
/// delegates 687/688).
/// </summary>
public class msg_k_boss
{
}
