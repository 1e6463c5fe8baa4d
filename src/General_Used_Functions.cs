using System.Data;
using System.Data.OleDb;

namespace E_MelneLor
{
    public class General_Used_Functions
    {
        /// <summary>Deletes the rows of the table whose idColumn holds id, on the shared connection (in the transaction, when one is given).</summary>
        public void Delete_Master(string table, string id, string idColumn, OleDbTransaction tr)
        {
            OleDbCommand cmd = new OleDbCommand("Delete from " + table + " where " + idColumn + "=?", Connection_Class.con);
            cmd.CommandType = CommandType.Text;
            cmd.Transaction = tr;
            cmd.Parameters.AddWithValue("@" + idColumn, id);
            cmd.ExecuteNonQuery();
        }
    }
}
