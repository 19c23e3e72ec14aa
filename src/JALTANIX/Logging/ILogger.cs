using System;

namespace JALTANIX.Logging
{
    /// <summary>
    /// logging interface
    /// </summary>
    public interface ILogger
    {
        // log all exceptions
        void LogException(Exception exception);
        // log all errors
        void LogError(string message);

        /// <summary>
        /// logs all warning messages
        /// </summary>
        /// <param name="message"></param>
        void LogWarningMessage(string message);

        /// <summary>
        /// logs all infos
        /// </summary>
        /// <param name="message"></param>
        void LogInfoMessage(string message);
    }
}
