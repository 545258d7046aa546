/*
 * Chooses an IDBFactory for a DataBaseType and exposes it as DbF. Only AccessDb produces a
 * factory; any other value leaves DbF null. TestQuery reads every row of the GROUPS table through
 * that factory.
 */
using MotionGO.Enums;
using System.Data;

namespace MotionGO.DB
{
    public class DbFactory
    {
        public IDBFactory DbF { get; set; }

         
        public DbFactory(DataBaseType dbtype)
        {
            if (dbtype == DataBaseType.AccessDb)
            {
                 DbF = new AccessDbFactory();
            }
        }

         
        /// <summary>
        /// Makes the same choice and also sets the connection string. For any other type, conStr is
        /// dropped.
        /// </summary>
        public DbFactory(DataBaseType dbtype ,string conStr)
        {
            if (dbtype == DataBaseType.AccessDb)
            { 
                DbF = new AccessDbFactory();
                DbF.ConnStr = conStr;
            }
        }
         

        public DataTable TestQuery()
        {
            IDbConnection conn = DbF.CreateConnection();
            IDbCommand cmd = DbF.CreateCommand();
            cmd.CommandText = "select * from GROUPS";
            cmd.Connection = conn;
            IDbDataAdapter adapter = DbF.CreateDataAdapter();
            adapter.SelectCommand = cmd;
            DataSet ds = new DataSet();
            // Fill opens the closed connection itself and closes it again afterwards. The method
            // returns the first table that Fill created.
            adapter.Fill(ds);

            DataTable table = new DataTable();
            return ds.Tables[0];
        }
    }
}
