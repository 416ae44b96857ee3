/*
 * Loads a per-map server config file and feeds its decoded contents into map size and pathfinding
 * setup. The coroutine LoadMapConfig0 reads svrconfig/<mapid>.dat from the local assets folder
 * when present, otherwise fetches it from streaming assets with WWW, then hands the bytes to
 * LoaadMapData. That method unwraps a length-prefixed block, passes it through a zlib
 * ZOutputStream, and reads width, height and pathfinding data from the result.
 */
using System.Collections;
using System.IO;
using ComponentAce.Compression.Libs.zlib;
using UnityEngine;
using System.Collections.Generic;

public class SvrMapConfig
{
    protected Dictionary<uint, uint> _npc_in_map_id;
    public SvrMapConfig()
    {
        _npc_in_map_id = new Dictionary<uint, uint>();
    }


    public IEnumerator LoadMapConfig0(int mapid)
    {
        byte[] bytes = null;
        // For mapid 12 this is DLManager.LocalAssetsPath followed by svrconfig/12.dat.
        string FileName = string.Format("{0}{1}.dat", DLManager.LocalAssetsPath + "svrconfig/", mapid);
        if (System.IO.File.Exists(FileName))
        {
            bytes = System.IO.File.ReadAllBytes(string.Format("{0}{1}.dat", DLManager.LocalAssetsPath + "svrconfig/", mapid));
        }
        else
        {
            // Same relative name, resolved against the streaming assets location when no local
            // copy exists.
            string relativePath = string.Format("{0}{1}.dat", "svrconfig/", mapid);
            string uri = AssetBundles.AssetbundlePath.GetStreammingAssetsAssetBundlePath(relativePath);

            WWW www = new WWW(uri);
            yield return www;

            // Waits one extra frame if the request still reports unfinished after the yield.
            if (!www.isDone)
            {
                yield return null;
            }

            // On a WWW error it logs and stops with yield break, so LoaadMapData is never called
            // and map data stays unloaded.
            if (string.IsNullOrEmpty(www.error))
            {
                bytes = www.bytes;
            }
            else
            {
                Debug.LogError(www.error);
                yield break;
            }
        }
        LoaadMapData(bytes);
        yield return null;
    }

    private void LoaadMapData(byte[] data)
    {
        // Empty input logs an error and leaves MapManager and Astar untouched.
        if (data.Length == 0)
        {
            Debug.LogError("Can not Load MapConfig!");
            return;
        }

        // The file starts with an int length followed by that many bytes; only that block is kept.
        ByteArray bytearray = new ByteArray(data);
        int bufferLength = bytearray.ReadInt();
        byte[] bytes = new byte[bufferLength];
        bytearray.ReadBytes(bytes, 0, bufferLength);


        ByteArray bytearray1 = new ByteArray(bytes);


        // The ZOutputStream writes into this MemoryStream, and its result is then read back from
        // z.Buf.
        MemoryStream stream = new MemoryStream();
        ZOutputStream z = new ZOutputStream(stream);
        CopyStream(bytearray1.memoryStream, z);
        // finish is called before z.Buf is read so all pending output has been processed.
        z.finish();

        byte[] Dec = z.Buf;
        z.Close();

        ByteArray bytearray2 = new ByteArray(Dec);
        stream.Close();

        // Width and height are read before Astar.Init, which receives the same reader positioned
        // after them.
        MapManager.Instance.MapWidth = bytearray2.ReadInt();
        MapManager.Instance.MapHeight = bytearray2.ReadInt();

        Astar.Init(bytearray2);
    }

    /// <summary>
    /// Allocates one buffer as long as the whole input, then reads and writes until Read returns 0,
    /// then flushes the output.
    /// </summary>
    public void CopyStream(Stream input, Stream output)
    {
        byte[] buffer = new byte[input.Length];
        int len;
        while ((len = input.Read(buffer, 0, (int)input.Length)) > 0)
        {
            output.Write(buffer, 0, len);
        }
        output.Flush();
    }
}
