// Stand-in for the MediaPlayerCtrl video-player plug-in: the code only names the type (xLua's initer).
using UnityEngine;

public class MediaPlayerCtrl : MonoBehaviour
{
}
