/*
 * Loads the program's system settings, registration data, saved grid column widths and key/value
 * configuration from an OleDb database when constructed, and writes them back on request. The
 * constructor reads tblSystemInfo and tblSystemGridColWidth and builds an AppConfigDictionary over
 * the same connection. On a first run it fills in install and registration values and saves them
 * at once through UpdateSettingsOnly. Grid widths live in hashGridColumnWidth as comma-separated
 * strings: GridColumnSave and ApplyGridColumn move them between grids and memory, and
 * UpdateColumnWidth writes them to the table. The static ApplyStyles and FormatControl give
 * Windows Forms controls fixed fonts and colours.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Data.OleDb;


namespace ZenriVan {
    public class AppSettings {
        public bool FirstTime { get; set; }
        public string RegistrationName { get; set; }
        public List<DorsaVan.RegistrationInfo> RegInfo = new List<DorsaVan.RegistrationInfo>();
        public string SerialNumber { get; set; }
        public bool SystemTray { get; set; }
        public DateTime InstallDate { get; set; }
        public DateTime LASTRUN { get; set; }
        public bool Startup { get; set; }
        public DateTime LASTUPDATED { get; set; }
        public string EMAIL { get; set; }
        public string USER_PASSWORD { get; set; }
        /// <summary>
        /// Keeps this value when the EventReminderDays column is null or tblSystemInfo has no row.
        /// </summary>
        public int EventReminderDays = 3;
        public double DatabaseVersion = 1;
        public AppConfigDictionary AppConfig { get; private set; }
        public int referralId = 0;

        /// <summary>
        /// Maps a grid's Name to its column widths as one comma-separated string, such as
        /// "100,80,120".
        /// </summary>
        public Dictionary<string,string> hashGridColumnWidth = new Dictionary<string, string>();

        OleDbConnection con;

        /// <summary>
        /// Looks only at the first RegInfo entry. It throws ArgumentOutOfRangeException when
        /// RegInfo is empty, which happens when tblSystemInfo had no rows and FirstTime stayed
        /// false.
        /// </summary>
        public bool Registered {
            get {
                if (RegInfo[0].Registered)
                    return true;
                return false;
            }
        }

        public AppSettings(OleDbConnection con, DorsaVan.ProductLicese product) {
            this.con = con;
            if (con.State == System.Data.ConnectionState.Closed)
                con.Open();
            OleDbCommand cmd = new OleDbCommand("Select * from tblSystemInfo", con);
            OleDbDataReader rdr = cmd.ExecuteReader();
            // Each row overwrites the scalar fields and appends one RegInfo entry, so with several
            // rows the fields hold the last row's values while RegInfo[0] comes from the first.
            while (rdr.Read()) {
                FirstTime = System.Convert.ToBoolean(rdr["FirstTime"]);
                RegistrationName = rdr["RegistrationName"].ToString();
                SerialNumber = rdr["SerialNumber"].ToString();
                SystemTray = System.Convert.ToBoolean(rdr["SystemTray"].ToString());
                if (rdr["InstallDate"] != DBNull.Value)
                    InstallDate = System.Convert.ToDateTime(rdr["InstallDate"]);
                if (rdr["LASTRUN"] != DBNull.Value)
                    LASTRUN = System.Convert.ToDateTime(rdr["LASTRUN"]);
                else LASTRUN = DateTime.Now.Date;
                // LASTRUN is never earlier than today. A null or an earlier stored day becomes
                // today's date at midnight, and that value is what goes into the RegistrationInfo
                // below.
                if (LASTRUN < DateTime.Now.Date) LASTRUN = DateTime.Now.Date;
                Startup = System.Convert.ToBoolean(rdr["Startup"]);
                if (rdr["LASTUPDATED"] != DBNull.Value)
                    LASTUPDATED = System.Convert.ToDateTime(rdr["LASTUPDATED"]);
                EMAIL = rdr["EMAIL"].ToString();
                USER_PASSWORD = rdr["USER_PASSWORD"].ToString();
                if (rdr["EventReminderDays"] != DBNull.Value)
                    EventReminderDays = System.Convert.ToInt32(rdr["EventReminderDays"]);

                RegInfo.Add(new DorsaVan.RegistrationInfo(SerialNumber, rdr["RegNum1"].ToString(), product, LASTRUN));
                referralId = System.Convert.ToInt32(rdr["ReferralId"]);
                DatabaseVersion = System.Convert.ToDouble(rdr["DatabaseVersion"]);

            }
            rdr.Close();


            cmd = new OleDbCommand("Select * from tblSystemGridColWidth", con);
            rdr = cmd.ExecuteReader();
            while (rdr.Read()) {
                // A duplicate GridID makes Add throw ArgumentException.
                hashGridColumnWidth.Add(rdr["GridID"].ToString() , rdr["ColumnWidths"].ToString());
            }
            rdr.Close();

            this.AppConfig = new AppConfigDictionary(this.con);
            AppConfig.LoadAppConfig();

            // On a first run the loaded serial and registration are replaced with a new serial
            // number and a temporary string passed to GenKey, and tray and startup are switched
            // on. That string is "T" plus the ddMMyy form of the date ten days ahead.
            // UpdateSettingsOnly then saves everything and closes the connection, so the check
            // below finds it already closed.
            if (FirstTime) {
                InstallDate = DateTime.Now;
                DorsaVan.SerialNum snm = new DorsaVan.SerialNum();
                SerialNumber = snm.serialNum;
                SystemTray = true;
                Startup = true;
                LASTUPDATED = DateTime.Now.Date;
                RegInfo.Clear();
                string tempRegNum = "T" + DateTime.Now.Date.AddDays(10).ToString("ddMMyy");
                DorsaVan.GenKey gkey = new DorsaVan.GenKey(tempRegNum, 3, product.ToString());
                RegInfo.Add(new DorsaVan.RegistrationInfo(SerialNumber, gkey.keyValue, product, LASTRUN));
                UpdateSettingsOnly();
            }
            if (con.State == System.Data.ConnectionState.Open)
                con.Close();
            cmd.Dispose();
        }

        /// <summary>
        /// Writes every field to tblSystemInfo, and with no WHERE clause the update applies to all
        /// rows. The three booleans are embedded as quoted text from ToString. The other values go
        /// through eleven ? placeholders that OleDb binds by position, so the Add calls below must
        /// stay in the placeholders' order.
        /// </summary>
        public bool UpdateSettingsOnly() {
            if (con.State == System.Data.ConnectionState.Closed)
                con.Open();
            OleDbCommand cmd = new OleDbCommand("Update tblSystemInfo Set FirstTime = '" +
                FirstTime.ToString() + "' " +
                ",RegistrationName = ?" +
                ", SerialNumber = ?" +
                ", SystemTray = '" + SystemTray.ToString()  +
                "', InstallDate =?" + ",LASTRUN = ?"+ ", Startup = '" + Startup.ToString() +
                "', LASTUPDATED =?" + ", [EMAIL] = ?" + ", USER_PASSWORD = ?" +
                ", EventReminderDays = ?" + ", RegNum1 = ?" +",ReferralId=?"+
                ", DatabaseVersion = ? ", con);
            // Null strings are sent as empty strings.
            cmd.Parameters.AddWithValue("RegistrationName", RegistrationName ?? "");
            cmd.Parameters.AddWithValue("SerialNumber", SerialNumber ?? "");
            // The three dates are added with an explicit OleDbType.Date instead of a type inferred
            // from the value.
            cmd.Parameters.Add("InstallDate", OleDbType.Date);
            cmd.Parameters["InstallDate"].Value = InstallDate;
            cmd.Parameters.Add("LASTRUN", OleDbType.Date);
            cmd.Parameters["LASTRUN"].Value = LASTRUN;
            cmd.Parameters.Add("LASTUPDATED", OleDbType.Date);
            cmd.Parameters["LASTUPDATED"].Value = LASTUPDATED;
            cmd.Parameters.AddWithValue("EMAIL", EMAIL ?? "");
            cmd.Parameters.AddWithValue("USER_PASSWORD", USER_PASSWORD ?? "");
            cmd.Parameters.AddWithValue("EventReminderDays", this.EventReminderDays);
            // Indexing RegInfo[0] throws when the list is empty; this check only covers a null
            // first entry.
            if (this.RegInfo[0] != null)
                cmd.Parameters.AddWithValue("RegNum1", this.RegInfo[0].RegNumber);
            else
                cmd.Parameters.AddWithValue("RegNum1", "");
            cmd.Parameters.AddWithValue("ReferralId", referralId);
            cmd.Parameters.AddWithValue("DatabaseVersion", DatabaseVersion);


            cmd.ExecuteNonQuery();
            if (con.State == System.Data.ConnectionState.Open)
                con.Close();
            cmd.Dispose();
            // Returns true whenever no exception was thrown; the number of affected rows is not
            // checked.
            return true;
        }

        /// <summary>
        /// Runs one UPDATE per stored grid. A grid that has no row in tblSystemGridColWidth gains
        /// none here, because an UPDATE that matches nothing changes nothing.
        /// </summary>
        public bool UpdateColumnWidth() {
            if (con.State == System.Data.ConnectionState.Closed)
                con.Open();

            foreach (string gridId in this.hashGridColumnWidth.Keys) {
                OleDbCommand cmd = new OleDbCommand("Update tblSystemGridColWidth set ColumnWidths = ? where GridId = ?", con);
                cmd.Parameters.AddWithValue("ColumnWidths", hashGridColumnWidth[gridId].ToString());
                cmd.Parameters.AddWithValue("GridId", gridId.ToString());
                cmd.ExecuteNonQuery();
            }

            if (con.State == System.Data.ConnectionState.Open)
                con.Close();
            return true;
        }

        /// <summary>
        /// Only changes memory; UpdateColumnWidth is what writes to the table. Three columns of
        /// widths 100, 80 and 120 give "100,80,120" once the trailing comma is trimmed. A grid with
        /// no columns stores an empty string.
        /// </summary>
        public void GridColumnSave(DataGridView grid) {

            String useColumnWidths = "";
            foreach (DataGridViewColumn col in grid.Columns)
                useColumnWidths = useColumnWidths + col.Width.ToString() + ",";

            if (useColumnWidths.Length > 0)
                useColumnWidths = useColumnWidths.Remove(useColumnWidths.Length - 1, 1);
            hashGridColumnWidth[grid.Name] = useColumnWidths;
        }

        /// <summary>
        /// Widths apply by position. With "100,,120" and four columns, column 0 gets 100, column 2
        /// gets 120, and columns 1 and 3 keep their width. Extra entries are ignored, and a
        /// non-numeric entry throws from Convert.ToInt32.
        /// </summary>
        public void ApplyGridColumn(DataGridView grid) {
            if (hashGridColumnWidth.ContainsKey(grid.Name) && hashGridColumnWidth[grid.Name] != null) {
                String[] splitWidth = hashGridColumnWidth[grid.Name].ToString().Split(',');
                if (grid.Columns.Count > 0)
                    for (int ctr = 0; ctr < grid.Columns.Count; ctr++) {
                        if (ctr < splitWidth.Length && !String.IsNullOrEmpty(splitWidth[ctr])) 
                            grid.Columns[ctr].Width = Convert.ToInt32(splitWidth[ctr]);
                    }
            }
        }

        #region Change Start
        /// <summary>
        /// Recurses through the control tree. A Tag containing EX in any case, as in "ex" or
        /// "TEXT", gets the control's children styled while the control itself is left untouched. A
        /// GroupBox, Panel, TabControl or TabPage that has children gets them styled first and then
        /// itself; any other control is formatted directly. Types are compared exactly, so a
        /// derived container class is not descended into unless tagged.
        /// </summary>
        static public void ApplyStyles(Control form) {
            foreach (Control ctrl in form.Controls) {
                if (ctrl.Tag != null && ctrl.Tag.ToString().ToUpper().IndexOf("EX") > -1)
                    ApplyStyles(ctrl);
                else {
                    if (ctrl.Controls.Count > 0 &&
                        (ctrl.GetType() == typeof(GroupBox) || ctrl.GetType() == typeof(Panel) || ctrl.GetType() == typeof(TabControl) || ctrl.GetType() == typeof(TabPage) || ctrl.GetType() == typeof(Panel))) {
                        ApplyStyles(ctrl);
                        FormatControl(ctrl);
                    } else
                        FormatControl(ctrl);
                }
            }
        }




        /// <summary>
        /// Matches the exact runtime type, so subclasses of these controls, and types without a
        /// branch such as TabPage, are left unchanged. A Tag of "DARK" in any case picks the dark
        /// colours for labels and buttons. Each call creates new Font objects.
        /// </summary>
        static public void FormatControl(Control ctrl) {
            if (ctrl.GetType() == typeof(Label)) {
                Label tempLabel = (Label)ctrl;
                if (tempLabel.Tag != null && tempLabel.Tag.ToString().ToUpper() == "DARK")        
                    tempLabel.ForeColor = System.Drawing.Color.LemonChiffon;
                else
                    tempLabel.ForeColor = System.Drawing.Color.Black;
                tempLabel.BackColor = System.Drawing.Color.Transparent;
                tempLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 10);
            } else if (ctrl.GetType() == typeof(Button)){
                Button tempButton = (Button)ctrl;
                if (tempButton.Tag != null && tempButton.Tag.ToString().ToUpper() == "DARK") {
                    tempButton.BackColor = System.Drawing.Color.Navy;
                    tempButton.ForeColor = System.Drawing.Color.White; }
                else {
                    tempButton.BackColor = System.Drawing.Color.DarkGray;
                    tempButton.ForeColor = System.Drawing.Color.Black; }
                tempButton.Font = new System.Drawing.Font("Microsoft Sans Serif", 10);
            } else if (ctrl.GetType() == typeof(TextBox)) {
                TextBox tempText = (TextBox)ctrl;
                tempText.Font = new System.Drawing.Font("Microsoft Sans Serif", 8);
            } else if (ctrl.GetType() == typeof(GroupBox)) {
                GroupBox tempBox = (GroupBox)ctrl;
                tempBox.ForeColor = System.Drawing.Color.Black;
                tempBox.BackColor = System.Drawing.Color.Transparent;
                tempBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 10);

            } else if (ctrl.GetType() == typeof(Panel)) {
                Panel tempBox = (Panel)ctrl;
                tempBox.ForeColor = System.Drawing.Color.Black;
                tempBox.BackColor = System.Drawing.Color.Transparent;

            } else if (ctrl.GetType() == typeof(RadioButton)) {
                RadioButton tempButton = (RadioButton)ctrl;
                tempButton.Font = new System.Drawing.Font("Microsoft Sans Serif", 10);
                tempButton.ForeColor = System.Drawing.Color.Black;
                tempButton.BackColor = System.Drawing.Color.Transparent;
            } else if (ctrl.GetType() == typeof(CheckBox)) {
                CheckBox tempButton = (CheckBox)ctrl;
                tempButton.ForeColor = System.Drawing.Color.Black;
                tempButton.BackColor = System.Drawing.Color.Transparent;
            } else if (ctrl.GetType() == typeof(TabControl)) {
                TabControl tabctrl = (TabControl)ctrl;
                tabctrl.Font = new System.Drawing.Font("Microsoft Sans Serif", 10);
                tabctrl.HotTrack = true;
                tabctrl.ItemSize = new System.Drawing.Size(90, 23);
                tabctrl.Padding = new System.Drawing.Point(6,3);
                tabctrl.SizeMode = TabSizeMode.FillToRight;
            }
        }
        #endregion Change End
    }
}
