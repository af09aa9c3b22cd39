// Stand-in for the maker's common library (Brivalin.Common.Core, Brivalin.Common), which is
// not here and no registry serves: only the members the plug-in calls.
using System;
using Ats.Foundation.Message;

namespace Brivalin.Common.Core
{
    /// <summary>
    /// Marks a business service of the host.
    /// </summary>
    public interface IBaseBLLService
    {
    }

    /// <summary>
    /// Base class of the business services.
    /// </summary>
    public class BaseBLLService : IBaseBLLService
    {
    }
}

namespace Brivalin.Common
{
    /// <summary>
    /// Writes errors to standard error.
    /// </summary>
    public static class LogHelper
    {
        public static void Error(Exception ex)
        {
            Console.Error.WriteLine(ex);
        }

        public static void Error(string message)
        {
            Console.Error.WriteLine(message);
        }
    }

    /// <summary>
    /// Checks the header of a DAL answer.
    /// </summary>
    public static class WebServicesHelper
    {
        public static bool CheckResult(AtsMsgHeader header)
        {
            return CheckResult(header, false);
        }

        /// <summary>
        /// True when the header reports success; with log set, a failure's message is logged.
        /// </summary>
        public static bool CheckResult(AtsMsgHeader header, bool log)
        {
            if (!header.Success && log)
            {
                LogHelper.Error(header.Message);
            }
            return header.Success;
        }
    }
}
