// Stand-in for Kentico 12 (CMS.Membership): users, roles and user-role memberships from objects/CMS.User, CMS.Role and CMS.UserRole.
using System.Linq;
using CMS.DataEngine;
using CMS.Helpers;

namespace CMS.Membership
{
    /// <summary>
    /// Wraps user and role rows as info objects; a role is found by name alone, and a user is in a
    /// role when any CMS.UserRole row pairs the two IDs.
    /// </summary>
    public class UserInfo : AbstractInfo<UserInfo>
    {
        public const string OBJECT_TYPE = "cms.user";
        public static readonly ObjectTypeInfo TYPEINFO = new ObjectTypeInfo(null, OBJECT_TYPE, "CMS.User", "UserID", null, "UserGUID", "UserName", "FullName", null, null, null, null);

        public UserInfo() : base(TYPEINFO) { }

        public int UserID { get => ValidationHelper.GetInteger(GetValue("UserID"), 0); set => SetValue("UserID", value); }
        public string UserName { get => ValidationHelper.GetString(GetValue("UserName"), ""); set => SetValue("UserName", value); }
    }

    public class RoleInfo : AbstractInfo<RoleInfo>
    {
        public const string OBJECT_TYPE = "cms.role";
        public static readonly ObjectTypeInfo TYPEINFO = new ObjectTypeInfo(null, OBJECT_TYPE, "CMS.Role", "RoleID", null, "RoleGUID", "RoleName", "RoleDisplayName", null, "SiteID", null, null);

        public RoleInfo() : base(TYPEINFO) { }

        public int RoleID { get => ValidationHelper.GetInteger(GetValue("RoleID"), 0); set => SetValue("RoleID", value); }
        public string RoleName { get => ValidationHelper.GetString(GetValue("RoleName"), ""); set => SetValue("RoleName", value); }
    }

    public static class RoleInfoProvider
    {
        public static RoleInfo GetRoleInfo(string roleName) => new ObjectQuery<RoleInfo>("CMS.Role", () => new RoleInfo()).WhereEquals("RoleName", roleName).FirstObject;
    }

    public static class UserRoleInfoProvider
    {
        public static bool IsUserInRole(int userId, int roleId)
        {
            lock (StandInData.Sync)
                return StandInData.Table("CMS.UserRole").Any(r => ValidationHelper.GetInteger(r.TryGetValue("UserID", out var u) ? u : null, 0) == userId
                    && ValidationHelper.GetInteger(r.TryGetValue("RoleID", out var x) ? x : null, 0) == roleId);
        }
    }
}
