/*
 * Abstracts the ADO.NET provider: callers get connections, commands, adapters, readers and
 * transactions through it, and ConnStr holds a connection string.
 */
using System.Data;

namespace MotionGO.DB
{
    /// <summary>
    /// 数据库工厂接口
    /// </summary>
    public interface IDBFactory
    {
        string ConnStr { get; set; }

        IDbCommand CreateCommand();

        IDbConnection CreateConnection();

        IDbConnection CreateConnection(string strConn);

        IDbDataAdapter CreateDataAdapter();

        IDataReader CreateDataReader(IDbCommand myComm);

        IDbTransaction CreateTransaction(IDbConnection myConn);
    }
}
