/*
 * Copies every row of one worksheet of an Excel workbook into a SQL Server table, all within the
 * constructor. An OLE DB reader over the sheet is streamed straight into SqlBulkCopy, so rows are
 * not gathered in memory first.
 */
using System;
using System.Data.OleDb;
using System.Configuration;
using System.Data.SqlClient;

namespace DorsaVan
{
  public class ExcelImport
  {
     public ExcelImport( string fileLocation, string tableNameFrom,string tableNameTo)
      {
          // HDR=YES makes the first sheet row the column names. With no column mappings set,
          // SqlBulkCopy matches columns by position.
          string excelConnectionString = 
              @"Provider=Microsoft.ACE.OLEDB.12.0" +
              ";Data Source=" + fileLocation + ";" +
              "Extended Properties=\"Excel 12.0 Xml;HDR=YES\"";



          using (OleDbConnection excelConnection = new OleDbConnection(excelConnectionString))
          {
              // Doubling "]" keeps the sheet name inside the bracketed identifier. The "$" suffix
              // addresses the whole worksheet, e.g. "Sales" becomes [Sales$].
              string sheetName = (tableNameFrom ?? string.Empty).Replace("]", "]]");
              OleDbCommand excelCommand = new OleDbCommand(@"Select * FROM [" + sheetName + "$]", excelConnection);
              excelConnection.Open();


              using (var dr = excelCommand.ExecuteReader())
              {

                  //Get Connection string to your SQL database

                  string connString = ConfigurationManager.ConnectionStrings["ExcelTargeDB"].ConnectionString;



                  // The target comes from the "ExcelTargeDB" connection string in configuration;
                  // if that entry is missing, reading ConnectionString throws before any copy
                  // starts.
                  using (SqlBulkCopy sqlCopy = new SqlBulkCopy(connString))
                  {

                      //Set the table name that you want to copy the data to.

                      sqlCopy.DestinationTableName = tableNameTo;


                      //Kick off the bulk copy.

                      sqlCopy.WriteToServer(dr);

                  }

              }
          }
      }

  
  }
}
