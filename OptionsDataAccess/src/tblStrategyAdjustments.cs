/*
 * Loads two related lookup tables from XML files in a settings folder, seeding each with built-in
 * rows the first time. tblStrategyAdjustments maps a strategy and a status to suggested adjustment
 * ids, and tblAdjustments maps each adjustment id to its description text, so a caller can look up
 * the text for an AdjustmentId. Each constructor defines its columns, then reads its file if it
 * exists or calls CreateAdjustmentXml, which fills the table and writes the file. After that the
 * tables live only in memory. The shown code writes a file only while seeding, and each class
 * hands out its DataTable through a property.
 */
namespace OptionsDataAccess
{
	using System;
	using System.Data;
	using System.Data.SqlClient;
    using System.IO;
    using System.Windows.Forms;

	/// <summary>
	/// Holds the suggested adjustments per strategy and status, kept in tblStrategyAdjustments.xml
	/// in the folder given (the user settings folder). Once that file exists, it is the source of
	/// the table and the built-in rows only seed it.
	/// </summary>
	public class tblStrategyAdjustments
	{
		/// <summary>
		/// Columns:
		/// StrategyId int
		/// StatusId int
		/// AdjustmentId int
		/// Comment string
		/// </summary>
		private DataTable dt;
		/// <summary>
		/// Full path of the XML file. It is set once in the constructor and used both by ReadXml
		/// there and by the write at the end of CreateAdjustmentXml.
		/// </summary>
		private string fileName;
		/// <summary>
		/// Defines the schema first, then either loads the saved file or seeds the defaults and
		/// writes them. Exceptions from ReadXml or WriteXml, such as for a malformed file or a
		/// folder without write access, propagate out of the constructor.
		/// </summary>
		public tblStrategyAdjustments(string path)
		{
            // Folder and file name are joined by plain concatenation, so path must end with a
            // separator. For example "settings\" gives "settings\tblStrategyAdjustments.xml",
            // while "settings" gives "settingstblStrategyAdjustments.xml" beside the folder
            // instead of inside it.
            fileName = path + "tblStrategyAdjustments.xml";
            // WriteXml names each row element after this table name, so saved files are tied to
            // it. A renamed table would not match the row elements in files already written.
            dt = new DataTable("tblStrategyAdjustments");
            // Column order matters because CreateAdjustmentXml fills rows by index: 0 is
            // StrategyId, 1 StatusId, 2 AdjustmentId and 3 Comment. Reordering these columns would
            // silently change the meaning of every seeded value.
            DataColumn customersColumn0 = new DataColumn("StrategyId", typeof(System.Int32));
            dt.Columns.Add(customersColumn0);

            // The seeded rows use only status 0 and status 1.
            DataColumn customersColumn1 = new DataColumn("StatusId", typeof(System.Int32));
            dt.Columns.Add(customersColumn1);

            // Refers to AdjustmentId in tblAdjustments. The two tables share no DataSet or
            // relation, so no id here is checked against that table.
            DataColumn customersColumn2 = new DataColumn("AdjustmentId", typeof(System.Int32));
            dt.Columns.Add(customersColumn2);

            // The table has no primary key, so any number of rows may share a strategy and status.
            // A lookup for one pair has to filter all rows, for example with Select.
            DataColumn customersColumn3 = new DataColumn("Comment", typeof(System.String));
            dt.Columns.Add(customersColumn3);

            // WriteXml on a DataTable writes data only by default, with no schema. The columns
            // defined above therefore decide the types of the values loaded here.
            if (File.Exists(fileName))
            {
                // dt is still empty at this point, so after ReadXml it holds exactly the saved
                // rows, with each value converted to the column type defined above.
                dt.ReadXml(fileName);
                // Returning here skips the defaults entirely. A change to CreateAdjustmentXml
                // reaches a user only after the XML file is deleted.
                return;
            }

            // This is reached only when the file is missing, such as on first run. It seeds the
            // table and creates the file.
            this.CreateAdjustmentXml();

		}

        /// <summary>
        /// Hands out the live table, not a copy. The lock covers only reading the reference, so
        /// callers that read or change the table afterwards get no locking from it.
        /// </summary>
        public DataTable tblstrategyAdjustments
        {
            // In the shown code nothing writes the table back to its file after construction, so
            // edits made through this property last only as long as this object.
            get
            {
                // lock(this) uses the instance itself as the monitor, so any other code that locks
                // this same object contends with this getter.
                lock (this)
                {
                    return dt;
                }
            }
          
        }

        /// <summary>
        /// Appends the built-in rows to dt and then overwrites the XML file with the whole table.
        /// Rows already in dt are kept, so calling this on a loaded table adds a second copy of
        /// every default and saves that.
        /// </summary>
        public void CreateAdjustmentXml()
        {
            // Each row is filled by column index as strategy, status, adjustment, comment. This
            // one reads as strategy 1, status 0, adjustment 1, with its comment text.
            DataRow dr0 = dt.NewRow();
            dr0[0] = 1;
            dr0[1] = 0;
            dr0[2] = 1;
            dr0[3] = "Least Agressive";
            dt.Rows.Add(dr0);
             
            // Strategy 1's second suggestion under status 0 is adjustment 5.
            DataRow dr0a = dt.NewRow();
            dr0a[0] = 1;
            dr0a[1] = 0;
            dr0a[2] = 5;
            // The comment is an empty string, not DBNull, so this row still has a value in all
            // four columns.
            dr0a[3] = "";
            dt.Rows.Add(dr0a);

            // Adjustments 6 and 7 follow, giving strategy 1 four status 0 rows: 1, 5, 6 and 7.
            DataRow dr0b = dt.NewRow();
            dr0b[0] = 1;
            dr0b[1] = 0;
            dr0b[2] = 6;
            dr0b[3] = "Lock in profits";
            dt.Rows.Add(dr0b);

            DataRow dr0c = dt.NewRow();
            dr0c[0] = 1;
            dr0c[1] = 0;
            dr0c[2] = 7;
            dr0c[3] = "Lock in profits with put by selling call";
            dt.Rows.Add(dr0c);

            // Rows are added grouped by strategy, with the status 0 groups first. This insertion
            // order is the order saved to the file and read back. Within status 0, each strategy's
            // group starts with adjustment 1.
            DataRow dr2 = dt.NewRow();
            // Every row from here to the end has an empty Comment. Only three of strategy 1's
            // status 0 rows carry comment text.
            dr2[0] = 2;
            dr2[1] = 0;
            dr2[2] = 1;
            dr2[3] = "";
            dt.Rows.Add(dr2);

            DataRow dr2a = dt.NewRow();
            dr2a[0] = 2;
            dr2a[1] = 0;
            dr2a[2] = 2;
            dr2a[3] = "";
            dt.Rows.Add(dr2a);

            DataRow dr2b = dt.NewRow();
            dr2b[0] = 2;
            dr2b[1] = 0;
            dr2b[2] = 8;
            dr2b[3] = "";
            dt.Rows.Add(dr2b);

            DataRow dr4 = dt.NewRow();
            dr4[0] = 3;
            dr4[1] = 0;
            dr4[2] = 1;
            dr4[3] = "";
            dt.Rows.Add(dr4);

            DataRow dr4a = dt.NewRow();
            dr4a[0] = 3;
            dr4a[1] = 0;
            dr4a[2] = 4;
            dr4a[3] = "";
            dt.Rows.Add(dr4a);

            DataRow dr4b = dt.NewRow();
            dr4b[0] = 3;
            dr4b[1] = 0;
            dr4b[2] = 7;
            dr4b[3] = "";
            dt.Rows.Add(dr4b);

            DataRow dr6 = dt.NewRow();
            dr6[0] = 4;
            dr6[1] = 0;
            dr6[2] = 1;
            dr6[3] = "";
            dt.Rows.Add(dr6);

            DataRow dr6a = dt.NewRow();
            dr6a[0] = 4;
            dr6a[1] = 0;
            dr6a[2] = 2;
            dr6a[3] = "";
            dt.Rows.Add(dr6a);

            DataRow dr6b = dt.NewRow();
            dr6b[0] = 4;
            dr6b[1] = 0;
            dr6b[2] = 4;
            dr6b[3] = "";
            dt.Rows.Add(dr6b);

            DataRow dr6c = dt.NewRow();
            dr6c[0] = 4;
            dr6c[1] = 0;
            dr6c[2] = 7;
            dr6c[3] = "";
            dt.Rows.Add(dr6c);

            // Strategy 5's group ends with adjustment 14, one of the ids that appear only in
            // status 0 rows, along with 1, 2, 5, 8, 9, 10, 11 and 15.
            DataRow dr8 = dt.NewRow();
            dr8[0] = 5;
            dr8[1] = 0;
            dr8[2] = 1;
            dr8[3] = "";
            dt.Rows.Add(dr8);

            DataRow dr8a = dt.NewRow();
            dr8a[0] = 5;
            dr8a[1] = 0;
            dr8a[2] = 2;
            dr8a[3] = "";
            dt.Rows.Add(dr8a);

            DataRow dr8c = dt.NewRow();
            dr8c[0] = 5;
            dr8c[1] = 0;
            dr8c[2] = 14;
            dr8c[3] = "";
            dt.Rows.Add(dr8c);

            // Strategies 6 and 9 each have a single status 0 row, adjustment 1 alone.
            DataRow dr10 = dt.NewRow();
            dr10[0] = 6;
            dr10[1] = 0;
            dr10[2] = 1;
            dr10[3] = "";
            dt.Rows.Add(dr10);


            DataRow dr12 = dt.NewRow();
            dr12[0] = 7;
            dr12[1] = 0;
            dr12[2] = 1;
            dr12[3] = "";
            dt.Rows.Add(dr12);

            DataRow dr12a = dt.NewRow();
            dr12a[0] = 7;
            dr12a[1] = 0;
            dr12a[2] = 2;
            dr12a[3] = "";
            dt.Rows.Add(dr12a);

            DataRow dr12b = dt.NewRow();
            dr12b[0] = 7;
            dr12b[1] = 0;
            dr12b[2] = 4;
            dr12b[3] = "";
            dt.Rows.Add(dr12b);

            DataRow dr12e = dt.NewRow();
            dr12e[0] = 7;
            dr12e[1] = 0;
            dr12e[2] = 14;
            dr12e[3] = "";
            dt.Rows.Add(dr12e);


            DataRow dr14 = dt.NewRow();
            dr14[0] = 8;
            dr14[1] = 0;
            dr14[2] = 1;
            dr14[3] = "";
            dt.Rows.Add(dr14);

            DataRow dr14a = dt.NewRow();
            dr14a[0] = 8;
            dr14a[1] = 0;
            dr14a[2] = 9;
            dr14a[3] = "";
            dt.Rows.Add(dr14a);


            DataRow dr16 = dt.NewRow();
            dr16[0] = 9;
            dr16[1] = 0;
            dr16[2] = 1;
            dr16[3] = "";
            dt.Rows.Add(dr16);


            DataRow dr18 = dt.NewRow();
            dr18[0] = 10;
            dr18[1] = 0;
            dr18[2] = 1;
            dr18[3] = "";
            dt.Rows.Add(dr18);

            DataRow dr18a = dt.NewRow();
            dr18a[0] = 10;
            dr18a[1] = 0;
            dr18a[2] = 10;
            dr18a[3] = "";
            dt.Rows.Add(dr18a);

            DataRow dr18b = dt.NewRow();
            dr18b[0] = 10;
            dr18b[1] = 0;
            dr18b[2] = 15;
            dr18b[3] = "";
            dt.Rows.Add(dr18b);

            DataRow dr20 = dt.NewRow();
            dr20[0] = 11;
            dr20[1] = 0;
            dr20[2] = 1;
            dr20[3] = "";
            dt.Rows.Add(dr20);

            DataRow dr20a = dt.NewRow();
            dr20a[0] = 11;
            dr20a[1] = 0;
            dr20a[2] = 2;
            dr20a[3] = "";
            dt.Rows.Add(dr20a);

            DataRow dr20b = dt.NewRow();
            dr20b[0] = 11;
            dr20b[1] = 0;
            dr20b[2] = 4;
            dr20b[3] = "";
            dt.Rows.Add(dr20b);

            DataRow dr20c = dt.NewRow();
            dr20c[0] = 11;
            dr20c[1] = 0;
            dr20c[2] = 15;
            dr20c[3] = "";
            dt.Rows.Add(dr20c);

            DataRow dr22 = dt.NewRow();
            dr22[0] = 12;
            dr22[1] = 0;
            dr22[2] = 1;
            dr22[3] = "";
            dt.Rows.Add(dr22);

            DataRow dr22a = dt.NewRow();
            dr22a[0] = 12;
            dr22a[1] = 0;
            dr22a[2] = 1;
            dr22a[3] = "";
            dt.Rows.Add(dr22a);

            DataRow dr22b = dt.NewRow();
            dr22b[0] = 12;
            dr22b[1] = 0;
            dr22b[2] = 2;
            dr22b[3] = "";
            dt.Rows.Add(dr22b);

            DataRow dr22c = dt.NewRow();
            dr22c[0] = 12;
            dr22c[1] = 0;
            dr22c[2] = 4;
            dr22c[3] = "";
            dt.Rows.Add(dr22c);

            DataRow dr24 = dt.NewRow();
            dr24[0] = 13;
            dr24[1] = 0;
            dr24[2] = 1;
            dr24[3] = "";
            dt.Rows.Add(dr24);

            DataRow dr24a = dt.NewRow();
            dr24a[0] = 13;
            dr24a[1] = 0;
            dr24a[2] = 11;
            dr24a[3] = "";
            dt.Rows.Add(dr24a);

            DataRow dr26 = dt.NewRow();
            dr26[0] = 14;
            dr26[1] = 0;
            dr26[2] = 1;
            dr26[3] = "";
            dt.Rows.Add(dr26);

            DataRow dr26a = dt.NewRow();
            dr26a[0] = 14;
            dr26a[1] = 0;
            dr26a[2] = 4;
            dr26a[3] = "";
            dt.Rows.Add(dr26a);

            DataRow dr26b = dt.NewRow();
            dr26b[0] = 14;
            dr26b[1] = 0;
            dr26b[2] = 5;
            dr26b[3] = "";
            dt.Rows.Add(dr26b);

            DataRow dr26c = dt.NewRow();
            dr26c[0] = 14;
            dr26c[1] = 0;
            dr26c[2] = 6;
            dr26c[3] = "";
            dt.Rows.Add(dr26c);

            // Strategy 15 has no status 0 rows, so the sequence jumps from 14 to 16. A lookup for
            // strategy 15 with status 0 finds nothing.
            DataRow dr28 = dt.NewRow();
            dr28[0] = 16;
            dr28[1] = 0;
            dr28[2] = 1;
            dr28[3] = "";
            dt.Rows.Add(dr28);

            DataRow dr28a = dt.NewRow();
            dr28a[0] = 16;
            dr28a[1] = 0;
            dr28a[2] = 8;
            dr28a[3] = "";
            dt.Rows.Add(dr28a);

            DataRow dr28b = dt.NewRow();
            dr28b[0] = 16;
            dr28b[1] = 0;
            dr28b[2] = 10;
            dr28b[3] = "";
            dt.Rows.Add(dr28b);

            DataRow dr30 = dt.NewRow();
            dr30[0] = 17;
            dr30[1] = 0;
            dr30[2] = 1;
            dr30[3] = "";
            dt.Rows.Add(dr30);

            DataRow dr30a = dt.NewRow();
            dr30a[0] = 17;
            dr30a[1] = 0;
            dr30a[2] = 8;
            dr30a[3] = "";
            dt.Rows.Add(dr30a);

            DataRow dr30b = dt.NewRow();
            dr30b[0] = 17;
            dr30b[1] = 0;
            dr30b[2] = 10;
            dr30b[3] = "";
            dt.Rows.Add(dr30b);


            DataRow dr32 = dt.NewRow();
            dr32[0] = 18;
            dr32[1] = 0;
            dr32[2] = 1;
            dr32[3] = "";
            dt.Rows.Add(dr32);

            DataRow dr32a = dt.NewRow();
            dr32a[0] = 18;
            dr32a[1] = 0;
            dr32a[2] = 2;
            dr32a[3] = "";
            dt.Rows.Add(dr32a);

            DataRow dr32b = dt.NewRow();
            dr32b[0] = 18;
            dr32b[1] = 0;
            dr32b[2] = 4;
            dr32b[3] = "";
            dt.Rows.Add(dr32b);

            DataRow dr34 = dt.NewRow();
            dr34[0] = 19;
            dr34[1] = 0;
            dr34[2] = 1;
            dr34[3] = "";
            dt.Rows.Add(dr34);

            DataRow dr34a = dt.NewRow();
            dr34a[0] = 19;
            dr34a[1] = 0;
            dr34a[2] = 2;
            dr34a[3] = "";
            dt.Rows.Add(dr34a);

            DataRow dr34b = dt.NewRow();
            dr34b[0] = 19;
            dr34b[1] = 0;
            dr34b[2] = 4;
            dr34b[3] = "";
            dt.Rows.Add(dr34b);

            DataRow dr36 = dt.NewRow();
            dr36[0] = 20;
            dr36[1] = 0;
            dr36[2] = 1;
            dr36[3] = "";
            dt.Rows.Add(dr36);

            DataRow dr36a = dt.NewRow();
            dr36a[0] = 20;
            dr36a[1] = 0;
            dr36a[2] = 2;
            dr36a[3] = "";
            dt.Rows.Add(dr36a);

            DataRow dr36b = dt.NewRow();
            dr36b[0] = 20;
            dr36b[1] = 0;
            dr36b[2] = 4;
            dr36b[3] = "";
            dt.Rows.Add(dr36b);

            DataRow dr38 = dt.NewRow();
            dr38[0] = 21;
            dr38[1] = 0;
            dr38[2] = 1;
            dr38[3] = "";
            dt.Rows.Add(dr38);

            DataRow dr38a = dt.NewRow();
            dr38a[0] = 21;
            dr38a[1] = 0;
            dr38a[2] = 2;
            dr38a[3] = "";
            dt.Rows.Add(dr38a);

            DataRow dr38b = dt.NewRow();
            dr38b[0] = 21;
            dr38b[1] = 0;
            dr38b[2] = 4;
            dr38b[3] = "";
            dt.Rows.Add(dr38b);


            // The status 1 rows start here and run through strategies 1 to 21 in turn. Each
            // strategy's group starts with adjustment 16, followed by any others for that
            // strategy.
            DataRow dr40 = dt.NewRow();
            // The 60 status 0 rows end above. The 41 status 1 rows that follow bring the seeded
            // table to 101 rows.
            dr40[0] = 1;
            dr40[1] = 1;
            dr40[2] = 16;
            dr40[3] = "";
            dt.Rows.Add(dr40);

            DataRow dr40a = dt.NewRow();
            dr40a[0] = 1;
            dr40a[1] = 1;
            dr40a[2] = 6;
            dr40a[3] = "";
            dt.Rows.Add(dr40a);


            // Adjustment 3 appears only under status 1: here for strategy 2, and for strategies 5,
            // 7, 10, 11, 13, 20 and 21.
            DataRow dr42 = dt.NewRow();
            dr42[0] = 2;
            dr42[1] = 1;
            dr42[2] = 16;
            dr42[3] = "";
            dt.Rows.Add(dr42);

            DataRow dr42a = dt.NewRow();
            dr42a[0] = 2;
            dr42a[1] = 1;
            dr42a[2] = 3;
            dr42a[3] = "";
            dt.Rows.Add(dr42a);


            DataRow dr44 = dt.NewRow();
            dr44[0] = 3;
            dr44[1] = 1;
            dr44[2] = 16;
            dr44[3] = "";
            dt.Rows.Add(dr44);

            DataRow dr44a = dt.NewRow();
            dr44a[0] = 3;
            dr44a[1] = 1;
            dr44a[2] = 7;
            dr44a[3] = "";
            dt.Rows.Add(dr44a);


            DataRow dr46 = dt.NewRow();
            dr46[0] = 4;
            dr46[1] = 1;
            dr46[2] = 16;
            dr46[3] = "";
            dt.Rows.Add(dr46);

            DataRow dr46a = dt.NewRow();
            dr46a[0] = 4;
            dr46a[1] = 1;
            dr46a[2] = 7;
            dr46a[3] = "";
            dt.Rows.Add(dr46a);


            DataRow dr48 = dt.NewRow();
            dr48[0] = 5;
            dr48[1] = 1;
            dr48[2] = 16;
            dr48[3] = "";
            dt.Rows.Add(dr48);

            DataRow dr48a = dt.NewRow();
            dr48a[0] = 5;
            dr48a[1] = 1;
            dr48a[2] = 3;
            dr48a[3] = "";
            dt.Rows.Add(dr48a);


            DataRow dr50 = dt.NewRow();
            dr50[0] = 6;
            dr50[1] = 1;
            dr50[2] = 16;
            dr50[3] = "";
            dt.Rows.Add(dr50);

            DataRow dr50a = dt.NewRow();
            dr50a[0] = 6;
            dr50a[1] = 1;
            dr50a[2] = 4;
            dr50a[3] = "";
            dt.Rows.Add(dr50a);


            DataRow dr52 = dt.NewRow();
            dr52[0] = 7;
            dr52[1] = 1;
            dr52[2] = 16;
            dr52[3] = "";
            dt.Rows.Add(dr52);

            DataRow dr52a = dt.NewRow();
            dr52a[0] = 7;
            dr52a[1] = 1;
            dr52a[2] = 3;
            dr52a[3] = "";
            dt.Rows.Add(dr52a);


            DataRow dr54 = dt.NewRow();
            dr54[0] = 8;
            dr54[1] = 1;
            dr54[2] = 16;
            dr54[3] = "";
            // Strategies 8, 9 and 14 get only adjustment 16 under status 1.
            dt.Rows.Add(dr54);


            DataRow dr56 = dt.NewRow();
            dr56[0] = 9;
            dr56[1] = 1;
            dr56[2] = 16;
            dr56[3] = "";
            dt.Rows.Add(dr56);


            DataRow dr58 = dt.NewRow();
            dr58[0] = 10;
            dr58[1] = 1;
            dr58[2] = 16;
            dr58[3] = "";
            dt.Rows.Add(dr58);

            DataRow dr58a = dt.NewRow();
            dr58a[0] = 10;
            dr58a[1] = 1;
            dr58a[2] = 3;
            dr58a[3] = "";
            dt.Rows.Add(dr58a);


            DataRow dr60 = dt.NewRow();
            dr60[0] = 11;
            dr60[1] = 1;
            dr60[2] = 16;
            dr60[3] = "";
            dt.Rows.Add(dr60);

            DataRow dr60a = dt.NewRow();
            dr60a[0] = 11;
            dr60a[1] = 1;
            dr60a[2] = 3;
            dr60a[3] = "";
            dt.Rows.Add(dr60a);


            DataRow dr62 = dt.NewRow();
            dr62[0] = 12;
            dr62[1] = 1;
            dr62[2] = 16;
            dr62[3] = "";
            dt.Rows.Add(dr62);

            DataRow dr62a = dt.NewRow();
            dr62a[0] = 12;
            dr62a[1] = 1;
            dr62a[2] = 4;
            dr62a[3] = "";
            dt.Rows.Add(dr62a);


            DataRow dr64 = dt.NewRow();
            dr64[0] = 13;
            dr64[1] = 1;
            dr64[2] = 16;
            dr64[3] = "";
            dt.Rows.Add(dr64);

            DataRow dr64a = dt.NewRow();
            dr64a[0] = 13;
            dr64a[1] = 1;
            dr64a[2] = 3;
            dr64a[3] = "";
            dt.Rows.Add(dr64a);


            DataRow dr66 = dt.NewRow();
            dr66[0] = 14;
            dr66[1] = 1;
            dr66[2] = 16;
            dr66[3] = "";
            dt.Rows.Add(dr66);


            // Strategy 15 appears only under this status, with adjustments 16 and 4.
            DataRow dr68 = dt.NewRow();
            dr68[0] = 15;
            dr68[1] = 1;
            dr68[2] = 16;
            dr68[3] = "";
            dt.Rows.Add(dr68);

            DataRow dr68a = dt.NewRow();
            dr68a[0] = 15;
            dr68a[1] = 1;
            dr68a[2] = 4;
            dr68a[3] = "";
            dt.Rows.Add(dr68a);


            // Strategies 16 and 17 are the only ones with three status 1 rows, adding adjustments
            // 12 and 13. Strategy 18 adds 13 alone.
            DataRow dr70 = dt.NewRow();
            dr70[0] = 16;
            dr70[1] = 1;
            dr70[2] = 16;
            dr70[3] = "";
            dt.Rows.Add(dr70);

            DataRow dr70a = dt.NewRow();
            dr70a[0] = 16;
            dr70a[1] = 1;
            dr70a[2] = 12;
            dr70a[3] = "";
            dt.Rows.Add(dr70a);

            DataRow dr70b = dt.NewRow();
            dr70b[0] = 16;
            dr70b[1] = 1;
            dr70b[2] = 13;
            dr70b[3] = "";
            dt.Rows.Add(dr70b);


            DataRow dr72 = dt.NewRow();
            dr72[0] = 17;
            dr72[1] = 1;
            dr72[2] = 16;
            dr72[3] = "";
            dt.Rows.Add(dr72);

            DataRow dr72a = dt.NewRow();
            dr72a[0] = 17;
            dr72a[1] = 1;
            dr72a[2] = 12;
            dr72a[3] = "";
            dt.Rows.Add(dr72a);

            DataRow dr72b = dt.NewRow();
            dr72b[0] = 17;
            dr72b[1] = 1;
            dr72b[2] = 13;
            dr72b[3] = "";
            dt.Rows.Add(dr72b);


            DataRow dr74 = dt.NewRow();
            dr74[0] = 18;
            dr74[1] = 1;
            dr74[2] = 16;
            dr74[3] = "";
            dt.Rows.Add(dr74);

            DataRow dr74a = dt.NewRow();
            dr74a[0] = 18;
            dr74a[1] = 1;
            dr74a[2] = 13;
            dr74a[3] = "";
            dt.Rows.Add(dr74a);


            DataRow dr76 = dt.NewRow();
            dr76[0] = 19;
            dr76[1] = 1;
            dr76[2] = 16;
            dr76[3] = "";
            dt.Rows.Add(dr76);

            DataRow dr76a = dt.NewRow();
            dr76a[0] = 19;
            dr76a[1] = 1;
            dr76a[2] = 4;
            dr76a[3] = "";
            dt.Rows.Add(dr76a);


            DataRow dr78 = dt.NewRow();
            dr78[0] = 20;
            dr78[1] = 1;
            dr78[2] = 16;
            dr78[3] = "";
            dt.Rows.Add(dr78);

            DataRow dr78a = dt.NewRow();
            dr78a[0] = 20;
            dr78a[1] = 1;
            dr78a[2] = 3;
            dr78a[3] = "";
            dt.Rows.Add(dr78a);


            DataRow dr80 = dt.NewRow();
            dr80[0] = 21;
            dr80[1] = 1;
            dr80[2] = 16;
            dr80[3] = "";
            dt.Rows.Add(dr80);

            DataRow dr80a = dt.NewRow();
            dr80a[0] = 21;
            dr80a[1] = 1;
            dr80a[2] = 3;
            dr80a[3] = "";
            dt.Rows.Add(dr80a);

            // Saves the whole table in one write. From the next start on, the constructor takes
            // the ReadXml path instead of seeding.
            dt.WriteXml(fileName);
        }
	}

	/// <summary>
	/// The adjustments that tblStrategyAdjustments refers to by AdjustmentId, kept in
	/// tblAdjustments.xml in the folder given, like tblStrategyAdjustments: the built-in rows
	/// seed the file when it is missing.
	/// </summary>
	public class tblAdjustments
	{
		/// <summary>
		/// The table is created with the field so the constructor can add its columns before
		/// ReadXml. It has no primary key, so AdjustmentId values are not checked for uniqueness.
		/// </summary>
		private DataTable dt = new DataTable("tblAdjustments");
		private string fileName;

		public tblAdjustments(string path)
		{
			// As in tblStrategyAdjustments, path is joined without adding a separator, so it needs
			// a trailing one.
			fileName = path + "tblAdjustments.xml";
			// The column order must stay AdjustmentId then AdjustmentDesc, because
			// CreateAdjustmentXml passes values to Rows.Add by position.
			dt.Columns.Add("AdjustmentId", typeof(System.Int32));
			dt.Columns.Add("AdjustmentDesc", typeof(System.String));
			// The file holds data without a schema, so these two columns must exist before ReadXml
			// for each id to load as Int32.
			if (File.Exists(fileName))
			{
				dt.ReadXml(fileName);
				// Returning skips seeding, so new or changed descriptions in CreateAdjustmentXml
				// never reach a user whose file already exists.
				return;
			}
			this.CreateAdjustmentXml();
		}

		/// <summary>
		/// Seeds AdjustmentId 1 to 16, the ids the rows of tblStrategyAdjustments use, and saves
		/// the file.
		/// </summary>
		public void CreateAdjustmentXml()
		{
			// Each description's position in this array decides its id: entry i becomes
			// AdjustmentId i + 1. Inserting a line therefore shifts the meaning of every later id
			// used in tblStrategyAdjustments rows. For example, the last entry, index 15, becomes
			// id 16, the id that opens every status 1 group.
			string[] desc = {
				"Hold the position with a trailing stop",
				"Close and reopen at new strikes",
				"Roll out to a later expiration month",
				"Close part of the position",
				"Sell an option against the position for premium",
				"Buy a protective option",
				"Convert to a collar (long put, short call)",
				"Sell a higher strike call to make a spread",
				"Roll the short put down and out",
				"Sell a lower strike put to make a spread",
				"Close the short put and keep the long puts",
				"Sell options against the position to lower its cost",
				"Close the side under pressure",
				"Roll the calls up to higher strikes",
				"Roll the puts down to lower strikes",
				"Close the position at the stop loss" };
			for (int i = 0; i < desc.Length; i++)
			{
				// Rows.Add with a value list fills the columns in order, so i = 0 gives the row
				// (1, "Hold the position with a trailing stop"). Rows already in dt are kept, so
				// calling this method a second time adds ids 1 to 16 again.
				dt.Rows.Add(i + 1, desc[i]);
			}
			// Overwrites tblAdjustments.xml with the whole table. The next constructor reads that
			// file and skips seeding.
			dt.WriteXml(fileName);
		}

		/// <summary>
		/// Returns the live table, not a copy. The lock guards only the read of the reference, and
		/// edits made through the table are not saved, since WriteXml runs only in
		/// CreateAdjustmentXml.
		/// </summary>
		public DataTable tbladjustments
		{
			get
			{
				lock (this)
				{
					return dt;
				}
			}
		}
	}
}
