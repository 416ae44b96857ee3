/// <summary>
/// What the social holder's add_buddy does with a player: ask them to be a friend, or put them
/// on the blacklist. The numbers are the friend-list types of the social pad (1 friends, 3 the
/// third list, the blacklist) that C_RELATION_ADD carries.
/// </summary>
public enum EM_ServicesBuddyOpType
{
    SBOPT_ADD_INVITATION = 1,
    SBOPT_ADD_BLACKLIST = 3
}
