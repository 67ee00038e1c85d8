namespace Mirero.UserManagerment.Users.UserNotifications
{
    /// <summary>
    /// 内容类型
    /// </summary>
    public enum ContentType
    {
        /// <summary>
        /// 账户信息
        /// </summary>
        Login,

        /// <summary>
        /// 修改密码
        /// </summary>
        Password,

        /// <summary>
        /// 操作提示
        /// </summary>
        Operate
    }

    /// <summary>
    /// 传输类型
    /// </summary>
    public enum TransmissionType
    {
        /// <summary>
        /// 短信
        /// </summary>
        Note,

        /// <summary>
        /// 邮件
        /// </summary>
        Mail 
    }

    /// <summary>
    /// 状态类型
    /// </summary>
    public enum CodeStatus
    {
        /// <summary>
        /// 未使用
        /// </summary>
        Unused,

        /// <summary>
        /// 已使用
        /// </summary>
        Used
    }
}
