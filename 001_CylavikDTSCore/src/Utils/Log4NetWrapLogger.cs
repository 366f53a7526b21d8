using System;

namespace Cylavik.DTS.Core.Utils
{
    /// <summary>
    /// Typical implementation of the logger interface.  Just forwards
    /// calls on to log4net for logging.
    /// </summary>
    class Log4NetWrapLogger : ILog
    {
        /// <summary>
        /// The actual log4net logger that is used to record the messages.
        /// </summary>
        private readonly log4net.ILog log4Net;

        /// <summary>
        /// Build a Log4Net Logger Object
        /// </summary>
        /// <param name="log4Net">The actual Log4Net logger that is used to record the messages.</param>
        public Log4NetWrapLogger(log4net.ILog log4Net)
        {
            // Every call forwards to this logger, so a null one fails on first use.
            this.log4Net = log4Net;
        }

        /// <summary>
        /// Record a debug message
        /// </summary>
        /// <param name="message">The message to record.</param>
        public void Debug(object message)
        {
            // Every public method must call BuildMessage directly so that the caller stays exactly
            // two frames up.
            log4Net.Debug(BuildMessage(message));
        }

        /// <summary>
        /// Record a debug message and exception.
        /// </summary>
        /// <param name="message">The message to record.</param>
        /// <param name="exception">The exception to record.</param>
        public void Debug(object message, Exception exception)
        {
            log4Net.Debug(BuildMessage(message), exception);
        }

        /// <summary>
        /// Record an informational message.
        /// </summary>
        /// <param name="message">The message to record.</param>
        public void Info(object message)
        {
            log4Net.Info(BuildMessage(message));
        }

        /// <summary>
        /// Record an informational message and exception.
        /// </summary>
        /// <param name="message">The message to record.</param>
        /// <param name="exception">The exception to record.</param>
        public void Info(object message, Exception exception)
        {
            log4Net.Info(BuildMessage(message), exception);
        }

        /// <summary>
        /// Record a warning message.
        /// </summary>
        /// <param name="message">The message to record.</param>
        public void Warn(object message)
        {
            log4Net.Warn(BuildMessage(message));
        }

        /// <summary>
        /// Record a warning message and exception.
        /// </summary>
        /// <param name="message">The message to record.</param>
        /// <param name="exception">The exception to record.</param>
        public void Warn(object message, Exception exception)
        {
            log4Net.Warn(BuildMessage(message), exception);
        }

        /// <summary>
        /// Record an error message.
        /// </summary>
        /// <param name="message">The message to record.</param>
        public void Error(object message)
        {
            log4Net.Error(BuildMessage(message));
        }

        /// <summary>
        /// Record an error message and exception.
        /// </summary>
        /// <param name="message">The message to record.</param>
        /// <param name="exception">The exception to record.</param>
        public void Error(object message, Exception exception)
        {
            log4Net.Error(BuildMessage(message), exception);
        }

        /// <summary>
        /// Flag for enabled logging on debug messages.
        /// </summary>
        public bool IsDebugEnabled
        {
            // These flags forward to log4net, letting callers skip the costly stack walk when a
            // level is off.
            get { return log4Net.IsDebugEnabled; }
        }

        /// <summary>
        /// Flag for enabled logging on info messages.
        /// </summary>
        public bool IsInfoEnabled
        {
            get { return log4Net.IsInfoEnabled; }
        }

        /// <summary>
        /// Flag for enabled logging on warn messages.
        /// </summary>
        public bool IsWarnEnabled
        {
            get { return log4Net.IsWarnEnabled; }
        }

        /// <summary>
        /// Flag for enabled logging on error messages.
        /// </summary>
        public bool IsErrorEnabled
        {
            get { return log4Net.IsErrorEnabled; }
        }

        private static string BuildMessage(object message)
        {
            // Frame 2 skips BuildMessage and the public wrapper method, so it names the code that
            // called this logger. Another method layered in between would shift it. JIT inlining
            // in optimized builds can also remove frames and change the reported name.
            var callingClass = new System.Diagnostics.StackFrame(2);
            // The stack walk and formatting run before log4net checks the level, so they cost time
            // even when that level is disabled.
            return string.Format("[Class: {0} - Method: {1}] - {2} ", callingClass.GetMethod().ReflectedType.FullName, callingClass.GetMethod().Name,
                message);
        }
    }
}
