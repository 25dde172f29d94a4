/*
 * Declares one check: whether the given context has a privilege.
 */
namespace Selnotec.Privileges
{
    public interface IDataPrivilegeInspector
    {
        bool HasPrivilege(object context);
    }
}
