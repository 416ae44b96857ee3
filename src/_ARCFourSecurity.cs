/*
 * Implements the RC4 stream cipher. SetParameter runs the key schedule over bytes read from a
 * stream into the 256-entry perm table. Update XORs data in place with keystream while advancing
 * _index1, _index2 and perm. Because that state persists, SetParameter must come first, and each
 * Update continues where the previous one stopped.
 */
using System.Collections.Generic;

public class _ARCFourSecurity
{

    private uint _index1;
    private uint _index2;
    protected uint[] perm;

    public _ARCFourSecurity()
    {
        perm = new uint[256];
    }
    /// <summary>
    /// 呼叫接收到的随机位数初始化
    /// </summary>
    public void SetParameter(NetSocket.MsgStream par, byte[] b)
    {
        if (par.bytesAvailable(b.Length) < 1)
        {
            DebugTrace.add(2, "ARCFourSecurity SetParameter err! ");
            return;
        }

        int i = 0;
        int j = 0;
        for (i = 0; i < 256; ++i)
        {
            perm[i] = (uint)i;
        }
        List<uint> nList = new List<uint>();
        while (par.position < b.Length)
        {
            byte n = 0;
            par.Read(b, ref n);
            nList.Add((uint)n);

        }
        for (i = 0; i < 256; ++i)
        {
            // Key bytes repeat cyclically: with a 5-byte key, entries 5 to 9 reuse key bytes 0 to
            // 4.
            j += (int)(perm[i] + nList[i % b.Length]);
            j %= 256;
            uint stemp = perm[i];
            perm[i] = perm[j];
            perm[j] = stemp;
        }

        _index1 = _index2 = 0;

        byte[] temp1 = new byte[] { 0x10, 0, 0, 0 ,0};
        // Encrypts a throwaway buffer, so later Update calls start five keystream bytes in.
        Update(ref temp1, 0);
        for (int i1 = 0; i1 < temp1.Length; i1++)
        {
            LoggerHelper.Debug(temp1[i1]);
        }
        LoggerHelper.Debug(22222);

    }

    /// <summary>
    /// 调用加密更新 data byteArray|seed 加密算法 种子
    /// </summary>
    public void Update(ref byte[] data, uint seed)
    {
        string temp = string.Empty;

        uint index = 0;
        for (uint indexs = (uint)data.Length; index < indexs; ++index)
        {
            uint sign2 = (uint)data[index];

            _index1 = (_index1 + 1) % 256;
            uint temp2 = perm[_index1];
            _index2 = (_index2 += temp2) % 256;
            uint temps = perm[_index2];
            perm[_index2] = temp2;
            perm[_index1] = temps;
            sign2 = sign2 ^ perm[(temp2 + temps) % 256];
            data[index] = System.Convert.ToByte(sign2);
        }          
    }

}
