using System;
using System.Collections.Generic;
using System.IO;
using System.IO.Compression;
using UnityEngine;
using Xunit;

namespace Game.Tests
{
    /// <summary>
    /// Walk paths over a map's grid as SvrMapConfig loads it (the shipped grid of map 1001, or a
    /// grid file of the test's own in the downloaded-data folder).
    /// </summary>
    public class CombatTests : IDisposable
    {
        private readonly GameObject host = new GameObject("MapManager");

        public CombatTests()
        {
            host.AddComponent<MapManager>();
        }

        public void Dispose()
        {
            UnityEngine.Object.Destroy(host);
            PlayerLoop.RunFrames(1);
        }

        private static void LoadGrid(int mapid)
        {
            MapManager.Instance.StartCoroutine(new SvrMapConfig().LoadMapConfig0(mapid));
            PlayerLoop.RunFrames(3);
        }

        [Fact]
        public void PathRunsCellByCellAcrossTheShippedGridOfTheEntryMap()
        {
            LoadGrid(1001);
            Assert.Equal(256, MapManager.Instance.MapWidth);

            List<MapGrid> path = Astar.Find(10.5f, 10.5f, 20.5f, 30.5f);

            // Cell centres in server units (25 per world unit, one cell per world unit), then the
            // target point, which the walk drops.
            Assert.Equal(22, path.Count);
            Assert.Equal((262, 262), (path[0].X, path[0].Y));
            Assert.Equal((512, 762), (path[20].X, path[20].Y));
            Assert.Equal((512, 762), (path[21].X, path[21].Y));
            for (int i = 1; i < path.Count - 1; i++)
            {
                Assert.True(Math.Abs(path[i].X - path[i - 1].X) <= 25 && Math.Abs(path[i].Y - path[i - 1].Y) <= 25);
            }
        }

        /// <summary>
        /// A 10 x 10 map with a wall at x = 5 from y = 0 to 7: the path goes round its end and a
        /// dash along y = 2 stops in front of it.
        /// </summary>
        [Fact]
        public void PathGoesRoundAWallAndADashStopsInFrontOfIt()
        {
            string root = Path.Combine(Path.GetTempPath(), "combattests-" + Guid.NewGuid().ToString("N"));
            Application.ResourcesRoot = root;
            try
            {
                // Width and height (big-endian ints), then one byte per cell, 1 for blocked.
                byte[] grid = new byte[8 + 100];
                grid[3] = 10;
                grid[7] = 10;
                for (int y = 0; y < 8; y++)
                {
                    grid[8 + y * 10 + 5] = 1;
                }
                MemoryStream packed = new MemoryStream();
                using (ZLibStream z = new ZLibStream(packed, CompressionLevel.Optimal, true))
                {
                    z.Write(grid, 0, grid.Length);
                }
                Directory.CreateDirectory(DLManager.LocalAssetsPath + "svrconfig");
                using (FileStream f = File.Create(DLManager.LocalAssetsPath + "svrconfig/9001.dat"))
                {
                    byte[] length = BitConverter.GetBytes((int)packed.Length);
                    Array.Reverse(length);
                    f.Write(length, 0, 4);
                    packed.WriteTo(f);
                }
                LoadGrid(9001);

                List<MapGrid> path = Astar.Find(2.5f, 2.5f, 8.5f, 2.5f);

                Assert.Equal((212, 62), (path[path.Count - 1].X, path[path.Count - 1].Y));
                Assert.Contains(path, n => n.Y >= 200);
                Assert.DoesNotContain(path, n => n.X / 25 == 5 && n.Y / 25 < 8);
                Vector2 end = Astar.GetLastWalkEndOnLine(new Vector2(2.5f, 2.5f), new Vector2(8.5f, 2.5f));
                Assert.True(end.x < 5f && end.x > 4.5f);
                Assert.True(Astar.IsBlock(5.5f / 25f, 2.5f / 25f, Astar.Scale));
            }
            finally
            {
                Application.ResourcesRoot = null;
                Directory.Delete(root, true);
            }
        }
    }
}
