/*
 * Plain data holder pairing a state_id with a particle GameObject and two name strings.
 */
using UnityEngine;
public class StateParticle
{
    public int state_id;
    public GameObject particle;
    public string effName;
    public string parentname;
}
