/// <summary>
/// Animator states whose enter and exit AnimStateHelper reports.
/// </summary>
public enum eAnimatorState
{
    Initial = 0,
    Idle,
    Idle1,
    RunForward,
    Attack,
    Death,
    Born,
    UnderAttack,
    KnockDown,
    Stun,
    Push,
}
