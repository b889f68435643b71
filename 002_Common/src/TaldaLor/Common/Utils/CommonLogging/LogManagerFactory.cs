/*
 * Every level method funnels into one Write. Write builds a logger with this instance's context
 * properties and returns early when the level is off. It takes the first Exception among the
 * arguments when none was given, then writes the message as a template. Object overloads log an
 * exception by its message and anything else verbatim. InfoMultipleTimes puts a per-instance
 * counter in front of the same path.
 */
using System;
using System.Collections.Concurrent;
using System.Linq;
using Serilog;
using Serilog.Core;
using Serilog.Events;

namespace TaldaLor.Common.Utils.CommonLogging
{
    /// <summary>
    /// Logger of one class. Writes through the global Serilog logger (Log.Logger) at the moment of the call, so loggers
    /// created in static fields before the logger is configured still log to the configured sinks.
    /// Messages are Serilog templates ("{0}" or "{name}"); an Exception among the arguments is logged as the exception.
    /// </summary>
    public class LogManagerFactory
    {
        private readonly string sourceContext;
        private readonly string serviceName;
        private readonly string applicationName;
        private readonly string titleName;
        /// <summary>
        /// Counts, per message text, how often InfoMultipleTimes was called on this instance;
        /// entries are never removed.
        /// </summary>
        private readonly ConcurrentDictionary<string, int> repeatedMessages = new ConcurrentDictionary<string, int>();

        public LogManagerFactory()
            : this((Type)null)
        {
        }

        /// <summary>
        /// A null type leaves the source context unset, so events get no source-context property.
        /// </summary>
        public LogManagerFactory(Type type)
        {
            sourceContext = type?.FullName;
        }

        /// <summary>
        /// The service name doubles as the source context; application and title name are added as
        /// properties by the Logger getter.
        /// </summary>
        public LogManagerFactory(string serviceName, string applicationName, string titleName)
        {
            this.serviceName = serviceName;
            this.applicationName = applicationName;
            this.titleName = titleName;
            sourceContext = serviceName;
        }

        private ILogger Logger
        {
            get
            {
                ILogger logger = Log.Logger;
                if (sourceContext != null)
                {
                    logger = logger.ForContext(Constants.SourceContextPropertyName, sourceContext);
                }
                // The properties are added anew on each call. TitleName is attached whenever
                // applicationName is set, even when titleName is null.
                if (applicationName != null)
                {
                    logger = logger.ForContext("ApplicationName", applicationName).ForContext("TitleName", titleName);
                }
                return logger;
            }
        }

        private void Write(LogEventLevel level, Exception exception, string message, object[] args)
        {
            ILogger logger = Logger;
            // Checked before any argument is looked at, so a disabled level costs only this check.
            if (!logger.IsEnabled(level))
            {
                return;
            }
            args ??= Array.Empty<object>();
            if (exception == null)
            {
                // An explicit exception wins. Error("x {0}", id, ex) logs ex as the event's
                // exception, and ex also stays in the arguments.
                exception = args.OfType<Exception>().FirstOrDefault();
            }
            // A null message becomes an empty template rather than reaching Serilog.
            logger.Write(level, exception, message ?? string.Empty, args);
        }

        private void Write(LogEventLevel level, object message)
        {
            if (message is Exception exception)
            {
                // An exception is logged with its own message as the template.
                Write(level, exception, exception.Message, null);
            }
            else
            {
                // The text goes in as a property rendered with :l, unquoted, so braces in it are
                // printed as they are, not read as placeholders.
                Write(level, null, "{Message:l}", new[] { message?.ToString() });
            }
        }

        public bool IsEnabled(LogEventLevel level) => Logger.IsEnabled(level);

        public void Verbose(string message) => Write(LogEventLevel.Verbose, null, message, null);
        public void Verbose(string message, params object[] args) => Write(LogEventLevel.Verbose, null, message, args);
        public void Verbose(Exception exception, string message, params object[] args) => Write(LogEventLevel.Verbose, exception, message, args);

        /// <summary>
        /// Trace writes at Verbose, Serilog's lowest level.
        /// </summary>
        public void Trace(string message) => Write(LogEventLevel.Verbose, null, message, null);
        public void Trace(string message, params object[] args) => Write(LogEventLevel.Verbose, null, message, args);
        public void Trace(Exception exception, string message, params object[] args) => Write(LogEventLevel.Verbose, exception, message, args);

        public void Debug(object message) => Write(LogEventLevel.Debug, message);
        public void Debug(string message) => Write(LogEventLevel.Debug, null, message, null);
        public void Debug(string message, Exception exception) => Write(LogEventLevel.Debug, exception, message, null);
        public void Debug(string message, params object[] args) => Write(LogEventLevel.Debug, null, message, args);
        public void Debug(Exception exception, string message, params object[] args) => Write(LogEventLevel.Debug, exception, message, args);

        public void Info(object message) => Write(LogEventLevel.Information, message);
        public void Info(string message) => Write(LogEventLevel.Information, null, message, null);
        public void Info(string message, Exception exception) => Write(LogEventLevel.Information, exception, message, null);
        public void Info(string message, params object[] args) => Write(LogEventLevel.Information, null, message, args);
        public void Info(Exception exception, string message, params object[] args) => Write(LogEventLevel.Information, exception, message, args);
        public void Info<T>(string message, T propertyValue) => Write(LogEventLevel.Information, null, message, new object[] { propertyValue });

        /// <summary>
        /// Logs a message that recurs (e.g. in a polling loop) only its first <paramref name="times"/> times.
        /// </summary>
        public void InfoMultipleTimes(string message, int times)
        {
            // A null message counts under the empty string; the count rises on every call, whether
            // or not it is logged.
            int count = repeatedMessages.AddOrUpdate(message ?? string.Empty, 1, (_, c) => c + 1);
            // Example: with times 3, the first three calls log and the fourth, at count 4, is
            // dropped; counts never reset. The message is passed as a property, so braces in it
            // stay literal.
            if (count <= times)
            {
                Write(LogEventLevel.Information, null, "{Message:l}", new object[] { message });
            }
        }

        public void Warn(object message) => Write(LogEventLevel.Warning, message);
        public void Warn(string message) => Write(LogEventLevel.Warning, null, message, null);
        public void Warn(string message, Exception exception) => Write(LogEventLevel.Warning, exception, message, null);
        public void Warn(string message, params object[] args) => Write(LogEventLevel.Warning, null, message, args);
        public void Warn(Exception exception, string message, params object[] args) => Write(LogEventLevel.Warning, exception, message, args);

        public void Error(object message) => Write(LogEventLevel.Error, message);
        public void Error(string message) => Write(LogEventLevel.Error, null, message, null);
        public void Error(string message, Exception exception) => Write(LogEventLevel.Error, exception, message, null);
        public void Error(string message, params object[] args) => Write(LogEventLevel.Error, null, message, args);
        public void Error(Exception exception, string message, params object[] args) => Write(LogEventLevel.Error, exception, message, args);

        public void Fatal(object message) => Write(LogEventLevel.Fatal, message);
        public void Fatal(string message) => Write(LogEventLevel.Fatal, null, message, null);
        public void Fatal(string message, Exception exception) => Write(LogEventLevel.Fatal, exception, message, null);
        public void Fatal(string message, params object[] args) => Write(LogEventLevel.Fatal, null, message, args);
        public void Fatal(Exception exception, string message, params object[] args) => Write(LogEventLevel.Fatal, exception, message, args);
    }
}
