/*
 * Holds sixteen unsigned version numbers as plain public fields, with no behavior.
 */
using UnityEngine;

public class ResVerInfo
{
	public uint sver;
	public uint rpcver;
	public uint tilver;
	public uint mpver;
	public uint npcver;
	public uint monver;
	public uint mitmver;
	public uint sklver;
	public uint itmver;
	public uint lver;
	public uint meriver;
	public uint misver;
	public uint petver;
	public uint lvlver;
	public uint mktver;
	public uint genver;
}
