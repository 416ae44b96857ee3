/*
 * On each enable, replaces the local yaw with a random angle between -180 and 180 and keeps the x
 * and z tilt.
 */
using UnityEngine;

public class RandomYAngle : MonoBehaviour
{

    void OnEnable()
    {
        Vector3 localEulerAngles = new Vector3(transform.localEulerAngles.x, 0, transform.localEulerAngles.z);
        float randAngley = Random.Range(-180f, 180f);
        transform.localEulerAngles = new Vector3(localEulerAngles.x, randAngley, localEulerAngles.z);
    }
}
