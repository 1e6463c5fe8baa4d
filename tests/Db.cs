using System.Data;
using Xunit;

// The program shares one connection (Connection_Class.con): tests run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace E_MelneLor.Tests
{
    /// <summary>The database as the program reaches it: through Connection_Class.</summary>
    static class Db
    {
        /// <summary>Opens the shared connection, as frmdashboard's Load does, and empties the tables named, their counters started again.</summary>
        public static void Clear(params string[] tables)
        {
            if (Connection_Class.con.State != ConnectionState.Open) Connection_Class.con.Open();
            foreach (var t in tables) Connection_Class.InsUpDeleCall("Truncate table " + t);
        }

        public static object Scalar(string sql) => Connection_Class.SelectionFunction(sql).Rows[0][0];
    }
}
