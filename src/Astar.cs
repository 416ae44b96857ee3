using System;
using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// The walk grid of the current map and paths over it. Positions come in world units; the server
/// counts in world units times Scale. A cell is CellSize server units square, so with Scale 25 a
/// cell is one world unit (AnimStateHelper tests position / 25 times Scale) and the map's width
/// and height in world units are its columns and rows. Until a grid is loaded nothing is blocked.
/// </summary>
public static class Astar
{
    /// <summary>
    /// Server units per world unit.
    /// </summary>
    public static float Scale = 25f;

    /// <summary>
    /// Side of a cell in server units.
    /// </summary>
    public const int CellSize = 25;

    private static int cols;
    private static int rows;
    private static bool[] blocked;

    /// <summary>
    /// Reads the cells where the map file's width and height leave off: one byte per cell, row by
    /// row from y = 0, 0 for walkable, for the MapWidth x MapHeight cells SvrMapConfig has just
    /// put in MapManager.
    /// </summary>
    public static void Init(ByteArray data)
    {
        int c = MapManager.Instance.MapWidth;
        int r = MapManager.Instance.MapHeight;
        byte[] cells = new byte[c * r];
        data.ReadBytes(cells, 0, cells.Length);
        bool[] b = new bool[cells.Length];
        for (int i = 0; i < cells.Length; i++)
        {
            b[i] = cells[i] != 0;
        }
        cols = c;
        rows = r;
        blocked = b;
    }

    private static int ToCell(float world)
    {
        return Mathf.FloorToInt(world * Scale / CellSize);
    }

    /// <summary>
    /// Cells outside the grid are blocked.
    /// </summary>
    private static bool CellBlocked(int cx, int cy)
    {
        if (blocked == null)
        {
            return false;
        }
        if (cx < 0 || cy < 0 || cx >= cols || cy >= rows)
        {
            return true;
        }
        return blocked[cy * cols + cx];
    }

    /// <summary>
    /// Whether the cell (x * scale, y * scale) is blocked; x and y are world positions divided by
    /// CellSize, as AnimStateHelper passes them.
    /// </summary>
    public static bool IsBlock(float x, float y, float scale)
    {
        return CellBlocked(Mathf.FloorToInt(x * scale), Mathf.FloorToInt(y * scale));
    }

    private static MapGrid Node(int cx, int cy)
    {
        return new MapGrid(cx * CellSize + CellSize / 2, cy * CellSize + CellSize / 2);
    }

    /// <summary>
    /// Shortest path over the grid (eight directions, no cutting past blocked corners) from the
    /// cell of (sx, sz) to the cell of (tx, tz), world x and z. The nodes run from the start cell
    /// to the target cell, both included, then the target point itself, which the walk drops (Locomotor
    /// pops the last node and walks to the cell centres); the list is empty when the target cannot be
    /// reached.
    /// </summary>
    public static List<MapGrid> Find(float sx, float sz, float tx, float tz)
    {
        int scx = ToCell(sx), scy = ToCell(sz);
        int tcx = ToCell(tx), tcy = ToCell(tz);
        List<MapGrid> path = new List<MapGrid>();
        if (blocked == null)
        {
            path.Add(Node(scx, scy));
            path.Add(Node(tcx, tcy));
            path.Add(new MapGrid((int)(tx * Scale), (int)(tz * Scale)));
            return path;
        }
        if (CellBlocked(tcx, tcy) || scx < 0 || scy < 0 || scx >= cols || scy >= rows)
        {
            return path;
        }
        int start = scy * cols + scx;
        int goal = tcy * cols + tcx;
        int[] cost = new int[cols * rows];
        int[] from = new int[cols * rows];
        for (int i = 0; i < cost.Length; i++)
        {
            cost[i] = int.MaxValue;
        }
        PriorityQueue<int, int> open = new PriorityQueue<int, int>();
        cost[start] = 0;
        from[start] = start;
        open.Enqueue(start, 0);
        while (open.Count > 0)
        {
            int cur = open.Dequeue();
            if (cur == goal)
            {
                break;
            }
            int cx = cur % cols, cy = cur / cols;
            for (int dy = -1; dy <= 1; dy++)
            {
                for (int dx = -1; dx <= 1; dx++)
                {
                    if (dx == 0 && dy == 0)
                    {
                        continue;
                    }
                    int nx = cx + dx, ny = cy + dy;
                    if (CellBlocked(nx, ny))
                    {
                        continue;
                    }
                    if (dx != 0 && dy != 0 && (CellBlocked(cx + dx, cy) || CellBlocked(cx, cy + dy)))
                    {
                        continue;
                    }
                    int next = ny * cols + nx;
                    int c = cost[cur] + (dx != 0 && dy != 0 ? 14 : 10);
                    if (c < cost[next])
                    {
                        cost[next] = c;
                        from[next] = cur;
                        int hx = Math.Abs(tcx - nx), hy = Math.Abs(tcy - ny);
                        open.Enqueue(next, c + 10 * Math.Max(hx, hy) + 4 * Math.Min(hx, hy));
                    }
                }
            }
        }
        if (cost[goal] == int.MaxValue)
        {
            return path;
        }
        for (int n = goal; ; n = from[n])
        {
            path.Add(Node(n % cols, n / cols));
            if (n == start)
            {
                break;
            }
        }
        path.Reverse();
        path.Add(new MapGrid((int)(tx * Scale), (int)(tz * Scale)));
        return path;
    }

    /// <summary>
    /// The farthest point along the straight line from start toward end (world x and z) that can
    /// be walked without crossing a blocked cell; end itself when nothing is in the way.
    /// </summary>
    public static Vector2 GetLastWalkEndOnLine(Vector2 start, Vector2 end)
    {
        Vector2 last = start;
        float length = Vector2.Distance(start, end);
        float step = (float)CellSize / Scale / 4f;
        for (float d = step; d < length; d += step)
        {
            Vector2 p = start + (end - start) * (d / length);
            if (CellBlocked(ToCell(p.x), ToCell(p.y)))
            {
                return last;
            }
            last = p;
        }
        return CellBlocked(ToCell(end.x), ToCell(end.y)) ? last : end;
    }
}
