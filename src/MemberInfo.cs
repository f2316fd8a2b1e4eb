/*
 * Mutable fields for one member row; userId is also stored as the row's Tag.
 */
namespace SelveDex
{
    /// <summary>
    /// 会议成员
    /// </summary>
    class MemberInfo
    {
        public string userId;
        public string userName;
        public string userRole;
        public string telephone;
        public bool isAudio;
        public bool isMix;
    }
}
