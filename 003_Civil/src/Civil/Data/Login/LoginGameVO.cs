/*
 * Keeps the login game key and the chosen role, and copies each role's id, name and icon into the
 * global player data as it arrives. SetRoles builds and returns a role without storing it.
 * CreatRoles stores the new role in Role and reports the role creation to SDK logging.
 */
namespace Civil.Data.Login
{
    [CustomLuaClass]
    public class LoginGameVO : IDispose
    {
        public class PlayerRole
        {
            public long playerId;
            public string playerName;
            public byte country;
            public int icon;
            public byte sex;
        }

        public int gameKey;
        public PlayerRole Role;

        /// <summary>
        /// The caller keeps the returned role; Role is not assigned here, but the global player
        /// fields are overwritten on every call.
        /// </summary>
        public PlayerRole SetRoles(C2001_GC_PLAYER value)
        {
            PlayerRole roleData = new PlayerRole();
            roleData.playerId = value.playerId;
            roleData.playerName = value.playerName;
            roleData.country = value.country;
            roleData.icon = value.icon;
            roleData.sex = value.sex;

            GlobalData.PlayerVo.playerIconId = value.icon;
            GlobalData.PlayerVo.playerId = value.playerId;
            GlobalData.PlayerVo.playerName = value.playerName;

            return roleData;
        }

        public void CreatRoles(C2001_GC_CREATE value)
        {
            PlayerRole roleData = new PlayerRole();
            roleData.playerId = value.playerId;
            roleData.playerName = value.playerName;
            roleData.country = value.country;
            roleData.icon = value.icon;
            roleData.sex = value.sex;
            Role = roleData;

            GlobalData.PlayerVo.playerIconId = value.icon;
            GlobalData.PlayerVo.playerId = value.playerId;
            GlobalData.PlayerVo.playerName = value.playerName;

            //角色数据收集
            SDKLogData.CreateUser();
        }

        /// <summary>
        /// Only gameKey is reset; Role keeps its last value.
        /// </summary>
        public override void Dispose(bool gc = false)
        {
            gameKey = 0;
        }
    }

}
