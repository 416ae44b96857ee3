/// <summary>
/// A sign-in reward entry; only the hotfix glue names the type (a List of them).
/// </summary>
public class SignAwardConfig
{
}
