namespace Proto
{
    /// <summary>
    /// The character classes as the class columns of LevelInfo are ordered (warrior, archer,
    /// wizard); the value is the job id the getters are asked for.
    /// </summary>
    public enum CreateJobClassify
    {
        Warrior = 1,
        Archer = 2,
        Wizard = 3,
    }
}
