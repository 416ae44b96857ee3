/*
 * Empty parameter types passed to IState.SetParam; neither class adds members.
 */
using UnityEngine;
public class IStateParam
{

}

public class EmptyStateParam : IStateParam
{

}
