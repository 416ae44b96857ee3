/// <summary>
/// One kind of resource that can be claimed back for time offline (OlAwardData.ResConfig, keyed
/// by type), and how many times were missed; Pad_WelFare leaves out the types already claimed.
/// </summary>
public class OffLineResConfig
{
    public int type;
    public int times;
}
