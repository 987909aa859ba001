/*
 * Loads one application-settings record and the saved grid column widths from an OLE DB database
 * into public fields, and writes them back. The constructor opens the connection if it is closed,
 * reads tblSystemInfo and then tblSystemGridColWidth, seeds a first-run record when FirstTime is
 * set, and closes the connection again. UpdateSettingsOnly rewrites the tblSystemInfo columns from
 * the fields, and Update also writes each cached grid width string. GridColumnSave and
 * ApplyGridColumn move widths between a DataGridView and that cache by grid name, while the static
 * ApplyStyles and FormatControl walk a control tree setting colours and fonts.
 */
using System;
using System.Data.OleDb;
using System.Collections;
using System.Security.Cryptography;
using System.Windows.Forms;
using System.Drawing;
namespace OptionsDataAccess
{
    /// <summary>
    /// Summary description for AppSettings.
    /// </summary>
    public class AppSettings
    {
	    /// <summary>
	    /// Shared by the constructor, UpdateSettingsOnly and Update; each opens it only if it is
	    /// closed and closes it before returning, so callers find it closed afterwards.
	    /// </summary>
	    OleDbConnection con;

        public bool FirstTime;
        public bool SystemTray;
        public DateTime InstallDate;
        public DateTime LASTRUN;
        public bool Startup;
        public DateTime LASTUPDATED;
        public bool DISPLAY_INACTIVE;
        public int SelWatchListId;
        public int SelMode;
        public int SelJournalView;
        public int SelJournalSort;
        public int referralId;

        /// <summary>
        /// Reports the Registered flag of the first entry in regInfo. With an empty list the
        /// ArrayList indexer throws ArgumentOutOfRangeException, so this needs the constructor to
        /// have read at least one row or taken the first-run branch.
        /// </summary>
        public bool Registered
        {
            get
            {
                if (((RegistrationInfo)regInfo[0]).Registered == true)
                    return true;
                else
                    return false;

            }
        }
        /// <summary>
        /// Holds RegistrationInfo objects. The constructor adds one per tblSystemInfo row, and the
        /// first-run branch replaces them with a single generated entry; only index 0 is read or
        /// saved.
        /// </summary>
        public ArrayList regInfo = new ArrayList();
        public string RegistrationName = "";
        public string SerialNumber = "";
        public string EMAIL = "";
        public string USER_PASSWORD = "";
        public string THEME = "";
        public int EventReminderDays = 3;
        public int SelJournalDisplayType = 1;
        public string ResearchLink1 = "";
        public string ResearchLink2 = "";
        /// <summary>
        /// These defaults are fixed at construction time (30 days back, up to now) and are replaced
        /// only when the table holds a non-null value.
        /// </summary>
        public DateTime DateRangeStart = DateTime.Now.AddDays (-30);
        public DateTime DateRangeEnd = DateTime.Now;

        public double RefreshSeconds = 120;
        public double RefreshSecondsRemain = 10;

        /// <summary>
        /// Maps a grid's Name to its column widths as comma-separated text such as "100,80,120".
        /// </summary>
        public Hashtable hashGridColumnWidth = new Hashtable();

        public AppSettings(OleDbConnection con)
        {
            this.con = con;

            if (con.State == System.Data.ConnectionState.Closed)
                con.Open();

            // Each row overwrites the scalar fields, so with several rows the last one wins, while
            // regInfo gains one entry per row. With no rows the fields keep their defaults and
            // regInfo stays empty.
            OleDbCommand cmd = new OleDbCommand("Select * from tblSystemInfo", con);
            OleDbDataReader dr = cmd.ExecuteReader();

            while (dr.Read())
            {
                FirstTime = Convert.ToBoolean(dr["FirstTime"]);
                RegistrationName = dr["RegistrationName"].ToString();
                SerialNumber = dr["SerialNumber"].ToString();

                SystemTray = Convert.ToBoolean(dr["SystemTray"].ToString());
                if (dr["InstallDate"] != System.DBNull.Value)
                    InstallDate = Convert.ToDateTime(dr["InstallDate"]);



                // A null LASTRUN becomes today's date, and an earlier stored date is raised to
                // today, so a record last run yesterday loads as today at midnight.
                if (dr["LASTRUN"] != System.DBNull.Value)
                    LASTRUN = Convert.ToDateTime(dr["LASTRUN"]);
                else
                    LASTRUN = DateTime.Now.Date;

                //fix for today

                if (LASTRUN < DateTime.Now.Date)
                    LASTRUN = DateTime.Now.Date;


                Startup = Convert.ToBoolean(dr["Startup"]);

                if (dr["LASTUPDATED"] != System.DBNull.Value)
                    LASTUPDATED = Convert.ToDateTime(dr["LASTUPDATED"]);
                EMAIL = dr["EMAIL"].ToString();
                USER_PASSWORD = dr["USER_PASSWORD"].ToString();
                THEME = dr["THEME"].ToString();
                DISPLAY_INACTIVE = Convert.ToBoolean(dr["DISPLAY_INACTIVE"]);
                EventReminderDays = Convert.ToInt32(dr["EventReminderDays"]);
                
                // Built after LASTRUN has been clamped, so the entry receives the adjusted date.
                RegistrationInfo r1 = new RegistrationInfo(SerialNumber, dr["RegNum1"].ToString(), ProductLicese.OTJ, LASTRUN);
                this.regInfo.Add(r1);

                referralId = Convert.ToInt32(dr["ReferralId"]);
                SelWatchListId = Convert.ToInt32(dr["SelWatchListId"]);
                SelMode = Convert.ToInt32(dr["SelMode"]);
                SelJournalView = Convert.ToInt32(dr["SelJournalView"]);
                SelJournalSort = Convert.ToInt32(dr["SelJournalSort"]);
                SelJournalDisplayType = Convert.ToInt32(dr["SelJournalDisplayType"]);

                ResearchLink1 = dr["ResearchLink1"].ToString();
                ResearchLink2 = dr["ResearchLink2"].ToString();

                if (dr["DateRangeStart"] != System.DBNull.Value)
                    DateRangeStart = Convert.ToDateTime(dr["DateRangeStart"]);

                if (dr["DateRangeEnd"] != System.DBNull.Value)
                    DateRangeEnd = Convert.ToDateTime(dr["DateRangeEnd"]);
                                        
            }

            dr.Close();

            cmd = new OleDbCommand("Select * from tblSystemGridColWidth", con);
            dr = cmd.ExecuteReader();

            while (dr.Read())
            {
                // Hashtable.Add throws if two rows share a GridID, so GridID values must be unique
                // in the table.
                hashGridColumnWidth.Add(dr["GridID"].ToString(), dr["ColumnWidths"].ToString());
            }
            dr.Close();

            // On first run, replaces the loaded values with fresh defaults, a new serial number
            // from SerialNum and a generated key, then saves them through UpdateSettingsOnly.
            if (FirstTime == true)
            {
                //insert Install Date
                InstallDate = DateTime.Now;

                SerialNum s = new SerialNum();
                SerialNumber = s.serialNum;

                Startup = false;
                SystemTray = true;
                LASTUPDATED = DateTime.Now.Date;


                // Startup was set to false just above, so this reaches Functions.DeleteStartup.
                if (Startup == true)
                    Functions.SetStartUp();
                else
                    Functions.DeleteStartup();

                // Cleared so that the generated key becomes entry 0, which is the one
                // UpdateSettingsOnly saves as RegNum1.
                regInfo.Clear();
                
                // Builds the letter T followed by the date ten days from today in day, month,
                // two-digit-year form. GenKey receives this together with 3 and the product name.
                string exp = "T" + DateTime.Now.Date.AddDays(10).ToString("ddMMyy");

                GenKey key = new GenKey(exp, 3, ((ProductLicese)ProductLicese.OTJ).ToString());


                RegistrationInfo r1 = new RegistrationInfo(SerialNumber, key.keyValue, ProductLicese.OTJ, LASTRUN);
                this.regInfo.Add(r1);
                

                this.UpdateSettingsOnly();

            }
            

            if (con.State == System.Data.ConnectionState.Open)
                con.Close();

            cmd.Dispose();

        }


        public bool UpdateSettingsOnly()
        {

            if (con.State == System.Data.ConnectionState.Closed)
                con.Open();

            // FirstTime, SystemTray and Startup are spliced in as 'True' or 'False' text, while
            // the other values go through ? placeholders. There is no WHERE clause, so every row
            // of tblSystemInfo receives these values, and BACKUPDIRECTRY is always set to an empty
            // string.
            string sql = "Update tblSystemInfo Set FirstTime = '"
                + FirstTime.ToString()

                + "' ,RegistrationName = ?" +
                ", SerialNumber = ?" +
                ", SystemTray = '" + SystemTray.ToString() + "'" +

                ", InstallDate =?,LASTRUN = ?" +
                ", Startup = '" + Startup.ToString() + "'" +
                ", LASTUPDATED =?, [EMAIL] =?" +
                ", USER_PASSWORD = ?" +
                ",THEME =?" +
                ", BACKUPDIRECTRY=''" +
                ", DISPLAY_INACTIVE = ?" +
                ", EventReminderDays = ?" +
                ", RegNum1 = ?" +
                ",ReferralId=?" +
                ",SelWatchListId=?" +
                ",SelMode=?" +
                ",SelJournalView=?" +
                ",SelJournalSort=?" +
                ",SelJournalDisplayType=?" +
                ", ResearchLink1 = ?" +
                ", ResearchLink2 =?" +
                ", DateRangeStart = ?" +
                ", DateRangeEnd = ?" 
                
                ;
                

            OleDbCommand cmd = new OleDbCommand(sql, con);

            // OLE DB binds ? placeholders by position, not by name. The Add calls below must
            // therefore stay in the same order as the placeholders in the SQL, because inserting
            // or moving one shifts every later value into the wrong column.
            cmd.Parameters.AddWithValue("RegistrationName", RegistrationName);
            cmd.Parameters.AddWithValue("SerialNumber", SerialNumber);

            // Date fields are typed explicitly as OleDbType.Date instead of letting AddWithValue
            // infer an OLE DB type from DateTime.
            cmd.Parameters.Add("InstallDate", OleDbType.Date);
            cmd.Parameters["InstallDate"].Value = InstallDate;

            cmd.Parameters.Add("LASTRUN", OleDbType.Date);
            cmd.Parameters["LASTRUN"].Value = LASTRUN;

            cmd.Parameters.Add("LASTUPDATED", OleDbType.Date);
            cmd.Parameters["LASTUPDATED"].Value = LASTUPDATED;

            cmd.Parameters.AddWithValue("EMAIL", EMAIL);
            cmd.Parameters.AddWithValue("USER_PASSWORD", USER_PASSWORD);
            cmd.Parameters.AddWithValue("THEME", THEME);

            cmd.Parameters.AddWithValue("DISPLAY_INACTIVE", DISPLAY_INACTIVE);

            cmd.Parameters.AddWithValue("EventReminderDays", EventReminderDays);

            // Only a null element falls back to an empty string. An empty regInfo makes the
            // indexer throw before this test is reached.
            if (this.regInfo[0] != null)
                cmd.Parameters.AddWithValue("RegNum1", ((RegistrationInfo)this.regInfo[0]).RegNumber);
            else
                cmd.Parameters.AddWithValue("RegNum1", "");

            cmd.Parameters.AddWithValue("ReferralId", referralId);

            cmd.Parameters.AddWithValue("SelWatchListId", SelWatchListId);

            cmd.Parameters.AddWithValue("SelMode", SelMode);
            
            cmd.Parameters.AddWithValue("SelJournalView", SelJournalView);
            cmd.Parameters.AddWithValue("SelJournalSort", SelJournalSort);
            cmd.Parameters.AddWithValue("SelJournalDisplayType", SelJournalDisplayType);

            cmd.Parameters.AddWithValue("ResearchLink1", ResearchLink1);
            cmd.Parameters.AddWithValue("ResearchLink2", ResearchLink2);

            cmd.Parameters.Add("DateRangeStart", OleDbType.Date);
            cmd.Parameters["DateRangeStart"].Value = DateRangeStart;

            cmd.Parameters.Add("DateRangeEnd", OleDbType.Date);
            cmd.Parameters["DateRangeEnd"].Value = DateRangeEnd;




            cmd.ExecuteNonQuery();

            if (con.State == System.Data.ConnectionState.Open)
                con.Close();

            cmd.Dispose();

            return true;
        }

        /// <summary>
        /// Saves the settings row first. That call closes the connection, so it is reopened here
        /// for the grid widths.
        /// </summary>
        public bool Update()
        {
            this.UpdateSettingsOnly();

            //grid column with section
            if (con.State == System.Data.ConnectionState.Closed)
                con.Open();

            string sql;
            OleDbCommand cmd;
            // Only existing GridId rows are changed. A grid saved by GridColumnSave that has no
            // row in tblSystemGridColWidth updates nothing, so its widths are not written to the
            // table.
            foreach (string gridId in hashGridColumnWidth.Keys)
            {
                sql = "Update tblSystemGridColWidth set ColumnWidths = ? where GridId = ?";
                cmd = new OleDbCommand(sql, con);
                cmd.Parameters.AddWithValue("ColumnWidths", hashGridColumnWidth[gridId].ToString());
                cmd.Parameters.AddWithValue("GridId", gridId.ToString());
                cmd.ExecuteNonQuery();                               
            }

            if (con.State == System.Data.ConnectionState.Open)
                con.Close();
            return true;
        }

        /// <summary>
        /// Joins the widths of the grid's columns in column order, so widths 100, 80 and 120 give
        /// "100,80,120", and stores the text under grid.Name. This changes only the cache; Update
        /// writes it to the database.
        /// </summary>
        public void GridColumnSave(DataGridView grid)
        {
            string widths = "";
            foreach (DataGridViewColumn c in grid.Columns)
            {
                widths = widths + c.Width.ToString() + ",";
            }

            // Drops the trailing comma. A grid with no columns stores an empty string.
            if (widths.Length > 0)
                widths = widths.Remove(widths.Length - 1, 1);


            hashGridColumnWidth[grid.Name] = widths;
        }

        /// <summary>
        /// Applies saved widths by column position. For example, "100,,120" on a four-column grid
        /// sets column 0 to 100 and column 2 to 120, leaving columns 1 and 3 as they are. A
        /// non-numeric entry makes Convert.ToInt32 throw FormatException.
        /// </summary>
        public void ApplyGridColumn(DataGridView grid)
        {
            if (hashGridColumnWidth[grid.Name] != null)
            {
                string widths = hashGridColumnWidth[grid.Name].ToString();
                string[] colArr = widths.Split(',');

                if (grid.Columns.Count > 0)
                {
                    for (int i = 0; i < grid.Columns.Count; i++)
                    {
                        if (i < colArr.Length && colArr[i] != "")
                        {
                            grid.Columns[i].Width = Convert.ToInt32(colArr[i]);
                        }
                    }
                }
            }
        }


        /// <summary>
        /// Walks the control tree recursively. A control whose Tag contains EX, in any letter case,
        /// has only its children styled and is itself left unchanged. A container whose exact type
        /// is GroupBox, Panel, TabControl or TabPage and that holds children has its children
        /// styled first and then itself. Every other control goes straight to FormatControl.
        /// </summary>
        public static void ApplyStyles(Control form)
        {
            foreach (Control c in form.Controls)
            {
                if (c.Tag != null)
                {
                    if (c.Tag.ToString().ToUpper().IndexOf("EX") > -1)
                    {
                        ApplyStyles(c);
                        continue;
                    }
                }

                // The GetType() comparisons match only the exact class, so a control derived from
                // Panel or GroupBox is formatted but its children are not visited.
                if (c.Controls.Count > 0 && (c.GetType() == typeof(GroupBox) || c.GetType() == typeof(Panel) || c.GetType() == typeof(TabControl) || c.GetType() == typeof(TabPage) || c.GetType() == typeof(Panel)))
                {
                    ApplyStyles(c);
                    FormatControl(c);
                }
                else
                {
                    FormatControl(c);
                }
            }
        }

        /// <summary>
        /// Chooses styling by exact control type and returns after the first match. Types not
        /// listed, TabPage included, are left unchanged. A Tag of DARK, compared
        /// case-insensitively, selects the dark colours for labels and buttons; any other Tag, or
        /// none, gives the default colours.
        /// </summary>
        public static void FormatControl(Control ctrl)
        {
            if (ctrl.GetType() == typeof(Label))
            {
                Label l = (Label)ctrl;
                if (l.Tag != null)
                {
                    if (l.Tag.ToString().ToUpper() == "DARK")
                    {
                        l.ForeColor = Color.LemonChiffon;                        
                    }
                    else
                        l.ForeColor = Color.Black;
                }
                else
                {
                    l.ForeColor = Color.Black;
                }
                l.BackColor = System.Drawing.Color.Transparent;
                l.Font = new Font("Microsoft Sans Serif", 10F);

                return;
            }

            if (ctrl.GetType() == typeof(Button))
            {
                Button b = (Button)ctrl;
                if (b.Tag != null)
                {
                    if (b.Tag.ToString().ToUpper() == "DARK")
                    {
                        b.BackColor = Color.Navy;
                        b.ForeColor = Color.White;
                    }
                    else
                    {
                        b.BackColor = Color.DarkGray;
                        b.ForeColor = Color.Black;
                    }
                }
                else
                {
                    b.BackColor = Color.DarkGray;
                    b.ForeColor = Color.Black;
                }


                b.Font = new Font("Microsoft Sans Serif", 10F);
                return;
            }

            if (ctrl.GetType() == typeof(TextBox))
            {
                TextBox t1 = (TextBox)ctrl;
                t1.Font = new Font("Microsoft Sans Serif", 8F);
                return;
            }

            if (ctrl.GetType() == typeof(GroupBox))
            {
                GroupBox gb = (GroupBox)ctrl;
                gb.ForeColor = Color.Black;
                gb.BackColor = Color.Transparent;
                gb.Font = new Font("Microsoft Sans Serif", 10F);
                return;
            }

            if (ctrl.GetType() == typeof(Panel))
            {
                Panel p = (Panel)ctrl;
                p.ForeColor = Color.Black;
                p.BackColor = Color.Transparent;
                return;
            }

            if (ctrl.GetType() == typeof(RadioButton))
            {
                RadioButton rb = (RadioButton)ctrl;
                rb.Font = new Font("Microsoft Sans Serif", 10F);
                rb.ForeColor = System.Drawing.Color.Black;
                rb.BackColor = System.Drawing.Color.Transparent;
                return;
            }

            if (ctrl.GetType() == typeof(CheckBox))
            {
                CheckBox c1 = (CheckBox)ctrl;
                c1.ForeColor = System.Drawing.Color.Black;
                c1.BackColor = System.Drawing.Color.Transparent;
                return;
            }

            // This branch has no return, but it is the last test, so the method ends after it
            // anyway.
            if (ctrl.GetType() == typeof(TabControl))
            {
                TabControl tc = (TabControl)ctrl;

                tc.Font = new Font("Microsoft Sans Serif", 10F);
                tc.HotTrack = true;
                tc.ItemSize = new System.Drawing.Size(90, 23);
                tc.Padding = new System.Drawing.Point(6, 3);
                tc.SizeMode = System.Windows.Forms.TabSizeMode.FillToRight;
            }
            

        }
        
    }
}
