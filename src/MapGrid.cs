/// <summary>
/// A node of a walking path: the centre of a grid cell, in server units (world units times
/// Astar.Scale).
/// </summary>
public class MapGrid
{
    public int X;
    public int Y;

    public MapGrid(int x, int y)
    {
        X = x;
        Y = y;
    }
}
