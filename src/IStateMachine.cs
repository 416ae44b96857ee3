using System.Collections.Generic;

/// <summary>
/// Runs one owner through states registered by id: one state is current, Step executes it, and
/// ChangeState exits it and enters another. T is the owner, F the state id.
/// </summary>
public class IStateMachine<T, F>
{
    private T owner;
    private Dictionary<F, IState<T, F>> states = new Dictionary<F, IState<T, F>>();
    private IState<T, F> currState;

    public IStateMachine(T owner)
    {
        this.owner = owner;
    }

    /// <summary>
    /// The state gets the machine's owner and its id.
    /// </summary>
    public void AddState(F id, IState<T, F> state)
    {
        state.Owner = owner;
        state.SetFSMID(id);
        states[id] = state;
    }

    /// <summary>
    /// Null for an id never added.
    /// </summary>
    public IState<T, F> GetState(F id)
    {
        IState<T, F> state;
        states.TryGetValue(id, out state);
        return state;
    }

    /// <summary>
    /// Makes the state current without entering it; Start enters it.
    /// </summary>
    public void SetCurrState(IState<T, F> state)
    {
        currState = state;
    }

    public void Start()
    {
        if (currState != null)
        {
            currState.Enter();
        }
    }

    /// <summary>
    /// An id never added leaves the current state as it is.
    /// </summary>
    public void ChangeState(F id)
    {
        IState<T, F> next = GetState(id);
        if (next == null)
        {
            return;
        }
        if (currState != null)
        {
            currState.Exit();
        }
        currState = next;
        currState.Enter();
    }

    public void Step()
    {
        if (currState != null)
        {
            currState.Execute();
        }
    }

    /// <summary>
    /// Forgets every state and the current one without exiting it.
    /// </summary>
    public void Clear()
    {
        currState = null;
        states.Clear();
    }
}
