namespace SelveDex.Domain
{
    /// <summary>
    /// 登录用户
    /// </summary>
    class UserInfo
    {
        public string UserId { get; set; }
    }
}
