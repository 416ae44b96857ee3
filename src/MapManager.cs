using UnityEngine;

/// <summary>
/// The map the player is on. currentId is 0 until the first map is entered; MapWidth and MapHeight
/// are the size of the map's walk grid, in world units, read from the map's grid file
/// (SvrMapConfig). One instance lives for the whole game; Instance is null until it wakes.
/// </summary>
public partial class MapManager : MonoBehaviour
{
    public static MapManager Instance { get; private set; }

    public int currentId;
    public int MapWidth;
    public int MapHeight;

    /// <summary>
    /// A safe area of a map: a circle on the ground, centre x/y and radius in server units, as the
    /// map table's PK_AREA lists them ("x,y,radius" entries separated by ';').
    /// </summary>
    public class SafetyArea
    {
        public float x;
        public float y;
        public float radius;

        public bool Contains(Vector3 pos)
        {
            float dx = pos.x - x;
            float dz = pos.z - y;
            return dx * dx + dz * dz <= radius * radius;
        }
    }

    void Awake()
    {
        Instance = this;
    }

    /// <summary>
    /// The story maps that play a cutscene (Const, "跳转地图"): no quit request after a fight there,
    /// and their monsters wait for the cutscene.
    /// </summary>
    public bool isCurmapCutSceneMap()
    {
        return currentId == Const.Cutscene_One_MapID || currentId == Const.Cutscene_Two_MapID
            || currentId == Const.Cutscene_Ten_MapID || currentId == Const.Cutscene_Eleven_MapID
            || currentId == Const.Cutscene_Twelve_MapID;
    }
}
