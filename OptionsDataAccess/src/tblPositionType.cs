using System.Data;
using System.Data.OleDb;

namespace OptionsDataAccess
{
    /// <summary>
    /// Loads the position types (PositionTypId) once, when the object is built; they are never
    /// written back.
    /// </summary>
    public class tblPositionType
    {
        public OleDbDataAdapter adapter;
        public OptionsAppDataSet.tblPositionTypeDataTable tblpositionType = new OptionsAppDataSet.tblPositionTypeDataTable();

        public tblPositionType(OleDbConnection con)
        {
            adapter = new OleDbDataAdapter("selPositionType", con);
            adapter.SelectCommand.CommandType = CommandType.StoredProcedure;
            adapter.Fill(tblpositionType);
        }
    }
}
