/*
 * A plain record of one user's stream: user id, stream type, size, and the mix and audio-only
 * flags.
 */
using ManageLiteAV;

namespace SelveDex
{
    /// <summary>
    /// 混流用户的视频信息
    /// </summary>
    class UserVideoMeta
    {
        public string userId;
        public TRTCVideoStreamType streamType;
        public int width;
        public int height;
        public bool mix;
        public bool pureAudio;
    }
}
