/// <summary>
/// What a controller is doing. The idle state is set as Idel and tested as Initial; they are one
/// value.
/// </summary>
public enum ObjectState
{
    Idel = 0,
    Initial = Idel,
    Run,
    Attack,
    UnderAttack,
    Death,
    Born,
    Fly,
    Jump,
    Knockdown,
    Stun,
    Push,
}
