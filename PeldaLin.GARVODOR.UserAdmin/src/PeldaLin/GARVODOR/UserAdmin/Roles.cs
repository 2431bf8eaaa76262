/*
 * Reads and writes roles in GARVODOR_Roles through the shared DataProviderService, passing every
 * value as a parameter built by Params. getAssignRoles joins GARVODOR_UserRole to list the roles
 * assigned to one user.
 */
using System.Data;
using PeldaLin.GARVODOR.BaseClasses;
using PeldaLin.GARVODOR.DataProveder.Service;

namespace PeldaLin.GARVODOR.UserAdmin
{
    /// <summary>
    /// 角色：GARVODOR_Roles(ID, Description 角色名称, Memo 角色描述)
    /// </summary>
    public class Roles
    {
        public static DataSet getRoles()
        {
            return Singleton<DataProviderService>.Instance.QueryData("select ID,Description,Memo from GARVODOR_Roles");
        }

        public static DataSet getAssignRoles(string id)
        {
            return Singleton<DataProviderService>.Instance.DoDataSet("select r.ID,r.Description from GARVODOR_Roles r inner join GARVODOR_UserRole ur on ur.RoleID = r.ID where ur.UserID = @id", Params("@id", id));
        }

        public static void addRoles(string name, string desc)
        {
            Singleton<DataProviderService>.Instance.DoUpdateParameter("insert into GARVODOR_Roles(Description,Memo) values(@n,@d)", Params("@n", name, "@d", desc));
        }

        public static void UpdateRole(string newName, string oldName, string desc)
        {
            // Rows are matched by the old name in Description rather than by ID, so every role
            // with that name is renamed.
            Singleton<DataProviderService>.Instance.DoUpdateParameter("update GARVODOR_Roles set Description=@n,Memo=@d where Description=@o", Params("@n", newName, "@d", desc, "@o", oldName));
        }

        internal static IDbDataParameter[] Params(params object[] nv)
        {
            // Arguments alternate name and value, and the count is halved, so an odd trailing name
            // is dropped; Params("@n", a, "@d", b) gives two parameters.
            IDbDataParameter[] pa = new IDbDataParameter[nv.Length / 2];
            for (int i = 0; i < pa.Length; i++)
            {
                pa[i] = Singleton<DataProviderService>.Instance.GetDbFactory().CreateParameter();
                pa[i].ParameterName = (string)nv[2 * i];
                pa[i].Value = nv[2 * i + 1];
            }
            return pa;
        }
    }
}
