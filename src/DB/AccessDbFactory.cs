/*
 * Implements IDBFactory with the OLE DB provider classes. Each Create method returns a new OLE DB
 * object. The parameterless CreateConnection uses ConnStr, so ConnStr has to be set before it is
 * called.
 */
using System.Data;
using System.Data.OleDb;

namespace MotionGO.DB
{
    public class AccessDbFactory : IDBFactory
    { 
        public string ConnStr { get; set; }

        public IDbCommand CreateCommand()
        {
            return new OleDbCommand();
        }

        public IDbConnection CreateConnection()
        { 
            return new OleDbConnection(ConnStr);
        }

        public IDbConnection CreateConnection(string strConn)
        { 
            return new OleDbConnection(strConn);
        }

        public IDbDataAdapter CreateDataAdapter()
        { 
            return new OleDbDataAdapter();
        }

        /// <summary>
        /// Runs the command at once, so the command's connection must already be open.
        /// </summary>
        public IDataReader CreateDataReader(IDbCommand myComm)
        { 
            return myComm.ExecuteReader();
        }

        public IDbTransaction CreateTransaction(IDbConnection myConn)
        { 
            // BeginTransaction needs an open connection.
            return myConn.BeginTransaction();
        }

    }
}
