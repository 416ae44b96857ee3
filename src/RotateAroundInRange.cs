/*
 * On each enable, sets the local rotation to random Euler angles, each axis drawn separately from
 * its own min-max range; the defaults cover a full turn from 0 to 360.
 */
using UnityEngine;

public class RotateAroundInRange : MonoBehaviour
{
    public float Xmin = 0f;
    public float Xmax = 360f;
    public float Ymin = 0f;
    public float Ymax = 360f;
    public float Zmin = 0f;
    public float Zmax = 360f;

    void OnEnable()
    {
        Vector3 randEuler;

        randEuler = new Vector3(
                Random.Range(Xmin, Xmax),
                Random.Range(Ymin, Ymax),
                Random.Range(Zmin, Zmax));
                

        transform.localEulerAngles = randEuler;
    }
}
