/// <summary>
/// One camera shake: how many shakes, how far it moves and turns on each axis, how fast, how much
/// it fades each shake (Decay, 0..1), and the delay before it starts (ShakeDelay, ms). ShakeLevel
/// is its id.
/// </summary>
public class ShakeParamConfig
{
    public int ShakeLevel;
    public int _shakeNum;
    public float ShakeAmountX;
    public float ShakeAmountY;
    public float ShakeAmountZ;
    public float RotationAmountX;
    public float RotationAmountY;
    public float RotationAmountZ;
    public float Distance;
    public float Speed;
    public float Decay;
    public int ShakeDelay;

    public int ShakeNum
    {
        get { return _shakeNum; }
    }
}
