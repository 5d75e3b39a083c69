using System;
using System.Data;
using System.Data.SqlClient;

namespace welleria.functions
{
    /// <summary>
    /// Runs the program's T-SQL against its SQL Server database; each call opens its own
    /// connection.
    /// </summary>
    class database : IDisposable
    {
        public string setProvider()
        {
            return Properties.Settings.Default.welleriaConnectionString;
        }

        /// <summary>
        /// The connection closes with the reader, so callers close only the reader.
        /// </summary>
        public SqlDataReader readData(string strSql)
        {
            SqlConnection myCon = new SqlConnection(setProvider());
            SqlCommand myCmd = new SqlCommand(strSql, myCon);
            myCon.Open();
            return myCmd.ExecuteReader(CommandBehavior.CloseConnection);
        }

        /// <summary>
        /// The result's table is named "Table".
        /// </summary>
        public DataSet readDataSet(string strSql)
        {
            DataSet myDS = new DataSet();
            using (SqlDataAdapter myDA = new SqlDataAdapter(strSql, setProvider()))
            {
                myDA.Fill(myDS);
            }
            return myDS;
        }

        public void saveData(string strSql)
        {
            using (SqlConnection myCon = new SqlConnection(setProvider()))
            using (SqlCommand myCmd = new SqlCommand(strSql, myCon))
            {
                myCon.Open();
                myCmd.ExecuteNonQuery();
            }
        }

        public void Dispose()
        {
        }
    }
}
