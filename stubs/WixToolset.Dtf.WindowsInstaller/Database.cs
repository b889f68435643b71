// Stand-in for the WixToolset.Dtf.WindowsInstaller library, which is not available: only the members this code calls.
// Like the library it reads the package through Windows Installer (msi.dll), so it works on Windows only.
using System.Globalization;
using System.Runtime.InteropServices;
using System.Text;

namespace WixToolset.Dtf.WindowsInstaller
{
    /// <summary>
    /// A Windows Installer database (an .msi package) opened read-only.
    /// </summary>
    public class Database : IDisposable
    {
        private const int ErrorSuccess = 0;
        private const int ErrorNoMoreItems = 259;
        private const int ErrorMoreData = 234;
        private static readonly IntPtr ReadOnly = IntPtr.Zero;
        private IntPtr handle;

        public Database(string filePath)
        {
            Check(MsiOpenDatabase(filePath, ReadOnly, out handle), filePath);
        }

        /// <summary>
        /// Runs the query (a format string filled with the arguments) and returns the first field of the first row, or
        /// null when there is no row.
        /// </summary>
        public object ExecuteScalar(string sqlFormat, params object[] args)
        {
            string sql = args == null || args.Length == 0 ? sqlFormat : string.Format(CultureInfo.InvariantCulture, sqlFormat, args);
            Check(MsiDatabaseOpenView(handle, sql, out IntPtr view), sql);
            try
            {
                Check(MsiViewExecute(view, IntPtr.Zero), sql);
                int result = MsiViewFetch(view, out IntPtr record);
                if (result == ErrorNoMoreItems)
                {
                    return null;
                }
                Check(result, sql);
                try
                {
                    var buffer = new StringBuilder(256);
                    int size = buffer.Capacity;
                    result = MsiRecordGetString(record, 1, buffer, ref size);
                    if (result == ErrorMoreData)
                    {
                        buffer = new StringBuilder(++size);
                        result = MsiRecordGetString(record, 1, buffer, ref size);
                    }
                    Check(result, sql);
                    return buffer.ToString();
                }
                finally
                {
                    MsiCloseHandle(record);
                }
            }
            finally
            {
                MsiCloseHandle(view);
            }
        }

        public void Dispose()
        {
            if (handle != IntPtr.Zero)
            {
                MsiCloseHandle(handle);
                handle = IntPtr.Zero;
            }
            GC.SuppressFinalize(this);
        }

        private static void Check(int result, string what)
        {
            if (result != ErrorSuccess)
            {
                throw new InvalidOperationException($"Windows Installer error {result}: {what}");
            }
        }

        [DllImport("msi.dll", CharSet = CharSet.Unicode)]
        private static extern int MsiOpenDatabase(string databasePath, IntPtr persist, out IntPtr database);

        [DllImport("msi.dll", CharSet = CharSet.Unicode)]
        private static extern int MsiDatabaseOpenView(IntPtr database, string query, out IntPtr view);

        [DllImport("msi.dll")]
        private static extern int MsiViewExecute(IntPtr view, IntPtr record);

        [DllImport("msi.dll")]
        private static extern int MsiViewFetch(IntPtr view, out IntPtr record);

        [DllImport("msi.dll", CharSet = CharSet.Unicode)]
        private static extern int MsiRecordGetString(IntPtr record, int field, StringBuilder value, ref int size);

        [DllImport("msi.dll")]
        private static extern int MsiCloseHandle(IntPtr handle);
    }
}
