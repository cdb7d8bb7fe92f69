/*
 * Holds a private enum ranking security levels: admin 0, user 1, guest 2.
 */
using System.Data.SqlClient;

namespace PropertyExpress.Site.Common.Security
{
    public class SecurityHelper
    {
        private enum SecurityLevel
        {
            AdminLevel = 0,
            UserLevel = 1,
            GuestLevel = 2
        }
    }
}
