/*
 * Runs SQL text through a connection factory from DbFactory that is built with a Jet OLE DB
 * connection string. Each call creates its own connection and disposes it when the call ends.
 * Connect_Str turns a data file path into a full provider string and also passes it to the factory
 * if one already exists.
 */
using MotionGO.Enums;
using System;
using System.Data;

namespace MotionGO.DB
{
    public class DbOperatorInstantane
    {
        /// <summary>
        /// Nothing in this class assigns this field, so DbFactory receives the enum's default
        /// value.
        /// </summary>
        private DataBaseType DataBaseType;
        private IDBFactory df;

        public string Connect_Str
        {
            get
            {
                return connect_str;
            }

            set
            {
                // Setting "DATA/x.mdb" stores "Provider=Microsoft.Jet.OLEDB.4.0;Data
                // Source=DATA/x.mdb".
                connect_str = String.Format("Provider=Microsoft.Jet.OLEDB.4.0;Data Source={0}", value);

                if (df != null)
                {
                    df.ConnStr = connect_str;
                }
            }
        }

        private string connect_str = "Provider=Microsoft.Jet.OLEDB.4.0;Data Source=DATA/TS200P_V0.2.mdb";

        public DbOperatorInstantane()
        {
            df = new DbFactory(DataBaseType, connect_str).DbF;
        }

        public DbOperatorInstantane(string connectStr)
        {
            // df is still null at this point, so the setter only stores the string, and the
            // factory is built with it on the next line.
            Connect_Str = connectStr;

            df = new DbFactory(DataBaseType, connect_str).DbF;
        }

        /// <summary>
        /// 执行查询命令(select语句返回序列)
        /// </summary>
        /// <param name="sql">Access查询语句</param>
        /// <returns>DataTable</returns>
        public DataTable ExecuteCommand(string sql)
        {
            DataTable table = null;
            using (IDbConnection con = df.CreateConnection())
            {
                IDbDataAdapter adapter = df.CreateDataAdapter();
                IDbCommand cmd = con.CreateCommand();
                cmd.CommandText = sql;
                adapter.SelectCommand = cmd;
                DataSet ds = new DataSet();
                adapter.Fill(ds);
                // Only the first result table is returned; a statement that yields no table makes
                // Tables[0] throw.
                table = ds.Tables[0];
            }
            return table;
        }

        /// <summary>
        /// 执行增删改命令
        /// </summary>
        /// <param name="sql">Access语句</param>
        /// <returns>受影响的行数</returns>
        public int ExecuteCUDCommand(string sql)
        {
            int result = 0;
            using (IDbConnection con = df.CreateConnection())
            {
                con.Open();
                IDbCommand cmd = con.CreateCommand();
                cmd.CommandText = sql;
                // Returns the provider's affected-row count for the statement.
                result = cmd.ExecuteNonQuery();
            }

            return result;
        }
    }
}
