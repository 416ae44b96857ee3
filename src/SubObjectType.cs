/// <summary>
/// Finer kind of a controller; zero means none.
/// </summary>
public enum SubObjectType
{
    /// <summary>
    /// A monster owned by a player (its info carries an owner id).
    /// </summary>
    Turret = 1,
}
