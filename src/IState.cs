/*
 * Abstract state base: subclasses implement the transition check, enter, execute and exit, while
 * the owner, machine reference and parameter object are assigned from outside.
 */
using UnityEngine;

public abstract class IState<T, F>
{
    public abstract bool CheckTransition();
    public abstract void Enter();
    public abstract void Execute();
    public abstract void Exit();
    public T Owner { get; set; }
    public F Fsm { get; set; }

    public IStateParam baseparam { get; private set; }
    public void SetParam(IStateParam _param)
    {
        baseparam = _param;
    }

    public void SetFSMID(F id)
    {
        Fsm = id;
    }
}
