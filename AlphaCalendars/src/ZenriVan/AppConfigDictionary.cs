/*
 * Keeps application settings as string pairs in memory and mirrors them in the
 * tblApplicationConfig table over the given OleDb connection. LoadAppConfig fills the dictionary
 * from the table, and AddConfigValue writes a change to both the table and memory. The typed
 * getters parse the stored strings. Each database method opens the connection if it is closed and
 * closes it when done.
 */
using System;
using System.Collections.Generic;
using System.Data.OleDb;

namespace ZenriVan {
    public class AppConfigDictionary : Dictionary<string, string> {

        OleDbConnection con;
        /// <summary>
        /// The connection is shared with the caller; the methods below open and close it
        /// themselves.
        /// </summary>
        public AppConfigDictionary(OleDbConnection con) {
            this.con = con;
        }

        /// <summary>
        /// Skips the database when the key already holds the same value; otherwise it inserts a new
        /// key or updates an existing one. OleDb binds parameters by position, so the Add calls
        /// follow the order in which key and value appear in each command text.
        /// </summary>
        public void AddConfigValue(string key, string value) {
            if (ContainsKey(key) && this[key] == value) return;
            OleDbCommand cmd = new OleDbCommand("", con);
            cmd.CommandType = System.Data.CommandType.Text;
            if(con.State == System.Data.ConnectionState.Closed) 
                con.Open();
            if (!ContainsKey(key)) {
                cmd.CommandText = "Insert into tblApplicationConfig (ApplicationConfigId , ApplicationConfigValue) values (key, value)";
                cmd.Parameters.AddWithValue("key", key);
                cmd.Parameters.AddWithValue("value", value);
                cmd.ExecuteNonQuery();
                this.Add(key, value);
            } else {
                cmd.CommandText = "update tblApplicationConfig set ApplicationConfigValue = value where ApplicationConfigId = key";
                cmd.Parameters.AddWithValue("value", value);
                cmd.Parameters.AddWithValue("key", key);
                cmd.ExecuteNonQuery();
                this[key] = value;
            }

            // Closes the connection even when it was already open on entry.
            if (con.State == System.Data.ConnectionState.Open)
                con.Close();
        }

        /// <summary>
        /// Every getter throws KeyNotFoundException for an absent key. Text that does not parse
        /// gives false for bool and 0 for the numeric types.
        /// </summary>
        public bool GetConfigBool(string key) {
            bool resval = false;
            bool.TryParse(this[key], out resval);
            return resval;
        }

        public DateTime GetConfigDatetime(string key) {
            DateTime resval = DateTime.Now;
            DateTime.TryParse(this[key], out resval);
            return resval;
        } 

        public int GetConfigInt(string key) {
            int resval = 0;
            int.TryParse(this[key], out resval);
            return resval;
        } 

        public double GetConfigDouble(string key) {
            double resval = 0;
            double.TryParse(this[key], out resval);
            return resval;
        } 

        public decimal GetConfigDecimal(string key) {
            decimal resval = 0;
            decimal.TryParse(this[key], out resval);
            return resval;
        } 

        public string GetConfigString(string key) {
            return this[key];
        } 

        /// <summary>
        /// Uses Add, so it must run on an empty dictionary; a second call, or duplicate ids in the
        /// table, throws ArgumentException.
        /// </summary>
        public void LoadAppConfig() {

            if (con.State == System.Data.ConnectionState.Closed)
                con.Open();
            OleDbCommand cmd = new OleDbCommand("Select * from tblApplicationConfig", con);
            OleDbDataReader rdr = cmd.ExecuteReader();
            while (rdr.Read()) {
                this.Add(rdr["ApplicationConfigId"].ToString(), rdr["ApplicationConfigValue"].ToString());
            }
            rdr.Close();
            if (con.State == System.Data.ConnectionState.Open)
                con.Close(); 
        }
    }
}
