namespace BrameTo
{
    /// <summary>
    /// 权限成员类型（Permissions_membertype）
    /// </summary>
    public enum HGPermEnum
    {
        /// <summary>
        /// 用户
        /// </summary>
        User = 0,
        /// <summary>
        /// 组
        /// </summary>
        Grp = 1,
        /// <summary>
        /// 角色
        /// </summary>
        Role = 2,
        /// <summary>
        /// 部门（含下级）
        /// </summary>
        Dept_subcompanies = 3
    }
}
