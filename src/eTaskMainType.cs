/// <summary>
/// Red-dot indexes of the activity panels (the index Pad_ActiveData passes to CheckRedPoint).
/// </summary>
public enum eTaskMainType
{
    ACTIVE = 10,
}
