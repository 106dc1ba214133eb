/*
 * Db opens connections from the settings cnn (Staging) and cnnBusiness (Erp) and runs statements
 * whose values bind to @p0, @p1 and on, in argument order. TestHostConfig fills those settings
 * from the test assembly's config file when the module loads, so they are set before any test
 * calls Db. Tests run one at a time because they share both databases, the current directory and
 * Settings.Default.
 */
using System;
using System.Data.SqlClient;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace MergeOrder.Tests
{
    /// <summary>Connections of the program's settings (App.config) to the SQL Server stand-in, and plain statements on them.</summary>
    internal static class Db
    {
        public static SqlConnection Staging() => Open(Properties.Settings.Default.cnn);

        public static SqlConnection Erp() => Open(Properties.Settings.Default.cnnBusiness);

        private static SqlConnection Open(string connectionString)
        {
            var cnn = new SqlConnection(connectionString);
            cnn.Open();
            return cnn;
        }

        public static int Exec(SqlConnection cnn, string sql, params object[] values)
        {
            using (var cmd = Command(cnn, sql, values))
                return cmd.ExecuteNonQuery();
        }

        public static object Scalar(SqlConnection cnn, string sql, params object[] values)
        {
            using (var cmd = Command(cnn, sql, values))
                return cmd.ExecuteScalar();
        }

        private static SqlCommand Command(SqlConnection cnn, string sql, object[] values)
        {
            var cmd = new SqlCommand(sql, cnn);
            // Exec(cnn, sql, a, b) binds a to @p0 and b to @p1; null is sent as DBNull.Value,
            // because ADO.NET treats a parameter whose value is null as not supplied.
            for (int i = 0; i < values.Length; i++)
                cmd.Parameters.AddWithValue("@p" + i, values[i] ?? DBNull.Value);
            return cmd;
        }
    }
}

namespace System.Runtime.CompilerServices
{
    /// <summary>
    /// C# runs a method marked with an attribute of this full name once, when the module loads;
    /// declaring it here makes it usable where the framework lacks it.
    /// </summary>
    [AttributeUsage(AttributeTargets.Method, Inherited = false)]
    internal sealed class ModuleInitializerAttribute : Attribute { }
}

namespace MergeOrder.Tests
{
    internal static class TestHostConfig
    {
        /// <summary>
        /// Under Mono the test host keeps its own configuration: the program's settings are read from its
        /// App.config (copied beside the tests) into Settings.Default before any test runs.
        /// </summary>
        [System.Runtime.CompilerServices.ModuleInitializer]
        internal static void Init()
        {
            string dir = System.IO.Path.GetDirectoryName(typeof(TestHostConfig).Assembly.Location);
            // Relative paths then resolve in the test assembly's folder, such as the main6.xml
            // layout file that the grid tests delete.
            System.IO.Directory.SetCurrentDirectory(dir);
            var config = System.Xml.Linq.XDocument.Load(System.IO.Path.Combine(dir, "MergeOrder.Tests.dll.config"));
            foreach (var setting in config.Descendants("setting"))
            {
                var property = Properties.Settings.Default.Properties[(string)setting.Attribute("name")];
                Properties.Settings.Default[property.Name] = Convert.ChangeType((string)setting.Element("value"), property.PropertyType);
            }
        }
    }
}
