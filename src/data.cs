/*
 * Exposes setDataSet, which ignores its DataSet argument and always returns true.
 */
using System.Data.OleDb;
using System.Windows.Forms;
using System.Data;
using MELNOLIX;




namespace MELNOLIX
{
    public class data
    {
        public  bool setDataSet(DataSet _dataSetQT)
        {
            return true;
        }
    }
}
