/*
 * Each call builds a new LogManagerFactory, tagged with the type's full name or untagged, so no
 * two callers share its repeated-message counts.
 */
using System;

namespace TaldaLor.Common.Utils.CommonLogging
{
    /// <summary>
    /// Hands out the logger of a class.
    /// </summary>
    public static class LogManager
    {
        public static LogManagerFactory GetLogger<T>() => new LogManagerFactory(typeof(T));

        public static LogManagerFactory GetLogger(Type type) => new LogManagerFactory(type);

        public static LogManagerFactory GetLogger() => new LogManagerFactory();

        public static LogManagerFactory CreateFactory<T>() => new LogManagerFactory(typeof(T));
    }
}
