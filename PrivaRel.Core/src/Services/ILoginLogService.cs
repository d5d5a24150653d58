/*
 * Declares saving or updating a login record and reading back the most recent one.
 */
namespace PrivaRel.Core.Services
{
    public interface ILoginLogService
    {
        bool SaveOrUpdate(long userId, string loginName, string pwd = null);

        LoginLog GetLastOne();
    }
}
