/// <summary>
/// One kind of resource that can be got back in the welfare hall for the days missed
/// (GameDataManager.olAwardData.ResConfig, by type); a type already got back today is in
/// HaseGetRes.
/// </summary>
public class OffLineResConfig
{
    public int type;
}
