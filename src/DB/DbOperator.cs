/*
 * Runs SQL through one static IDBFactory that every call shares. ExecuteCommand returns the first
 * result table of a query. ExecuteCUDCommand runs a non-query statement and returns the count from
 * ExecuteNonQuery. Each call opens its own connection and disposes it on return.
 */
using MotionGO.Enums;
using System.Data;

namespace MotionGO.DB
{
    public class DbOperator
    {
        private static string connect_str = @"Provider=Microsoft.Jet.OLEDB.4.0;Data Source=DATA/TS200P_V0.2.mdb";

        private static DataBaseType DataBaseType = DataBaseType.AccessDb;
        /// <summary>
        /// Static field initializers run in textual order, so connect_str and DataBaseType already
        /// hold their values when this factory is built.
        /// </summary>
        private static IDBFactory df = new DbFactory(DataBaseType, connect_str).DbF;

        public static string Connect_Str
        {
            get { return connect_str; }
            set
            {
                // value is a path without the extension; for example, "DATA/other" becomes Data
                // Source=DATA/other.mdb. The shared factory is updated too, so later connections
                // use the new path.
                connect_str = string.Format(@"Provider=Microsoft.Jet.OLEDB.4.0;Data Source={0}.mdb", value);
                df.ConnStr = connect_str;
            }
        }

        /// <summary>
        /// 执行【select】语句
        /// </summary>
        public static DataTable ExecuteCommand(string sql)
        {
            DataTable dt = null;

            using (IDbConnection myConn = df.CreateConnection())
            {
                IDbDataAdapter da = df.CreateDataAdapter();
                IDbCommand cmd = myConn.CreateCommand();  
                cmd.CommandText = sql;
                da.SelectCommand = cmd;
                DataSet ds = new DataSet();
                // The connection is never opened here, because Fill opens and closes it. Without a
                // result set, Tables[0] throws.
                da.Fill(ds);
                dt = ds.Tables[0];
            }
            return dt;
        }

        public static int ExecuteCUDCommand(string sql)
        {
            int num = 0;

            using (IDbConnection myConn = df.CreateConnection())
            {
                // ExecuteNonQuery needs an open connection, unlike the Fill call above.
                myConn.Open(); 
                IDbCommand cmd = myConn.CreateCommand();
                cmd.CommandText = sql;
                num = cmd.ExecuteNonQuery();
            }
            return num;
        }
    }
}
