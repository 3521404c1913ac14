/*
 * Checks whether the SQL Server database behind the application is behind the version numbers held
 * in DbDefination and, when the user presses Update, brings it forward. CheckDbVersions reads the
 * Version, UIVersion and ReportVersion columns of PTAXDbVersion and sets the three public result
 * strings that a caller inspects. btn_Update_Click then adds missing tables and columns from
 * DbDefination's lists, runs a chain of one-off data fixes gated on the stored version, writes the
 * new version row and closes the dialog with OK. It relies on strVersion having been read by
 * CheckDbVersion, so CheckDbVersions must run before the Update button is pressed. Most helpers
 * open a connection only if it is closed, run one statement, swallow any SqlException and close
 * the connection again. They use either the form's own objConnection, the shared BriteRel.Conn
 * reached through sqlConn, or a fresh connection per call.
 */
using System;
using System.Collections;
using System.Data;
using System.Data.SqlClient;
using System.ComponentModel;
using System.Windows.Forms;

namespace Personal_TAX
{
	public class frm_DbUpdation : Personal_TAX.frm_Master
	{
		/// <summary>
		/// Designer container; Dispose releases it only when it was created.
		/// </summary>
		private System.ComponentModel.IContainer components = null;
		/// <summary>
		/// The form's own connection, built in the constructor but not opened there; version
		/// checks, table changes and several data fixes open it on demand and usually close it
		/// after each statement.
		/// </summary>
		SqlConnection objConnection;
		/// <summary>
		/// Points at BriteRel.Conn once the Connection setter is assigned; the single-statement
		/// update methods close it when they finish, so the shared connection is left closed.
		/// </summary>
		SqlConnection sqlConn;
		/// <summary>
		/// Names of reports that FillUpdateReport classes as "Old"; rebuilt from empty on every
		/// call.
		/// </summary>
		ArrayList arlReportDatabaseVer = new ArrayList();
		/// <summary>
		/// Replaced by GetReportVersion with a reference to DbDefination.arlReportColumns itself,
		/// not with a copy.
		/// </summary>
		ArrayList arlReportColumns = new ArrayList();
		
		/// <summary>
		/// Raw Version text from the first PTAXDbVersion row; stays "" if the table is empty or the
		/// read fails, and btn_Update_Click then treats it as 1.
		/// </summary>
		private string strVersion="";
		/// <summary>
		/// Raw UIVersion text; only CheckUIVersion reads it.
		/// </summary>
		private string strUIVersion="";
		/// <summary>
		/// Raw ReportVersion text; only CheckReportVersion reads it.
		/// </summary>
		private string strReportVersion="";
		
		/// <summary>
		/// Holds "OK", "Old" or "New" once CheckDbVersion has finished; "OLD" is set briefly when
		/// the version table is missing and is then overwritten with "Old".
		/// </summary>
		public string strDbVersionResult="OK";
		/// <summary>
		/// Same three values as the database result, taken from the UIVersion column.
		/// </summary>
		public string strUIVersionResult="OK";
		/// <summary>
		/// Same three values, taken from the ReportVersion column.
		/// </summary>
		public string strReportVersionResult="OK";	
		//Constructor
		public frm_DbUpdation(string strSkinName)
		{	
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
			// The look-and-feel field is static, so the skin chosen here is shared by every
			// instance of this form.
			objLookAndFeel.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Skin;
			objLookAndFeel.LookAndFeel.SkinName = strSkinName;
			// Only the connection object is created here; each method opens it when it finds it
			// closed.
			this.objConnection=new SqlConnection(BriteRel.ConnectionString);
			// The version flag on BriteRel selects the window title, which of the two logos is
			// visible and the wording of the upgrade message; the designer's default text is
			// replaced either way.
			if(BriteRel.MELRILIXVersion==true)
			{
				this.Text = "MELRILIX Personal Tax IE";
				pictureBox1.Visible = false;
				pictureBox2.Visible = true;
				// The second logo is moved to the top-left corner because its designer position
				// sits lower on the panel.
				pictureBox2.Location = new System.Drawing.Point(12, 10);
				lbl_OldVer.Text = "MELRILIX Personal Tax IE detected an older version of the database. You must upgrade it to the latest version. Press 'Update' to continue.";
			}
			else
			{
				this.Text = "Brightledger Personal Tax";
				pictureBox1.Visible = true;
				pictureBox2.Visible = false;
				lbl_OldVer.Text = "Brightledger Personal Tax detected an older version of the database. You must upgrade it to the latest version. Press 'Update' to continue.";
			}
		}
		/// <summary>
		/// Write-only; each update method assigns BriteRel.Conn here before it uses sqlConn.
		/// </summary>
		private SqlConnection Connection
		{
			set
			{
				sqlConn = value;
			}
		}

		private System.Windows.Forms.PictureBox pictureBox1;
		private System.Windows.Forms.ProgressBar pbr_DbUpdate;
		private System.Windows.Forms.Label lbl_OldVer;
		private DevExpress.XtraEditors.SimpleButton btn_Update;
		private DevExpress.XtraEditors.SimpleButton btn_Cancel;
		private System.Windows.Forms.Label lbl_LongUpdate;
		private DevExpress.XtraEditors.PanelControl pnl_Body;
		private System.Windows.Forms.Label lbl_Database;
		private System.Windows.Forms.PictureBox pictureBox2;
		private static  DevExpress.LookAndFeel.DefaultLookAndFeel objLookAndFeel = new DevExpress.LookAndFeel.DefaultLookAndFeel();
		/// <summary>
		/// Runs the three checks in this order, and the order matters: when the version table is
		/// missing, CheckDbVersion creates it with a Version column only. The UIVersion and
		/// ReportVersion queries that follow then raise SqlException, which marks both results
		/// "Old". Each check opens and closes objConnection on its own.
		/// </summary>
		public void CheckDbVersions()
		{
			
			this.CheckDbVersion();
			this.CheckUIVersion();
			this.CheckReportVersion();
		}
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Db Version Methods
		private void CheckDbVersion()
		{
			bool	blnRetValue=true;

			string query    = "SELECT Version FROM PTAXDbVersion ";
			SqlCommand cmd  = null;
			SqlDataReader dr = null;
			try
			{
				if (this.objConnection.State == ConnectionState.Closed)	
				{
					this.objConnection.Open();
				}
				cmd = new SqlCommand(query,this.objConnection);
				dr = cmd.ExecuteReader();
				// Only the first row counts; any further rows in PTAXDbVersion are ignored.
				if(dr.Read())
				{
					strVersion = dr["Version"].ToString();
				}
			}
			catch (System.Data.SqlClient.SqlException myException)
			{
				blnRetValue=false;
				// Only this exact SQL Server message for a missing table triggers creation; any
				// other SqlException still marks the database "Old" but leaves the schema alone.
				if (myException.Errors[0].Message == "Invalid object name 'PTAXDbVersion'.")
				{
					strDbVersionResult="OLD";
					// The new table is empty, so HasDbVersionData later returns false and
					// btn_Update_Click inserts the version row instead of updating it.
					this.CreatePPTAXDbVersionTable();
				}
			}
			if (dr!=null)	
			{
				dr.Close();
			}

			// The connection is closed after every check, so each of the following checks reopens
			// it.
			this.objConnection.Close();
			cmd.Dispose();
			//if version in the db is less thann strDbVersion means new dbversion details should be inserted
			if (blnRetValue==true)
			{
				try
				{
					// The comparison is numeric, not segment by segment: "1.17" parses as 1.170,
					// which is greater than "1.169".
					if (Convert.ToDouble(strVersion)<Convert.ToDouble(DbDefination.strDbVersion))
					{
						strDbVersionResult="Old";
					}
					else
					{
						if (Convert.ToDouble(strVersion)>Convert.ToDouble(DbDefination.strDbVersion))
						{
							strDbVersionResult="New";
						}
						else
						{
							strDbVersionResult="OK";
						}
					}
				}
				catch
				{
					strDbVersionResult="Old";
				}
			}
			else
			{
				strDbVersionResult="Old";
			}	
		}
		/// <summary>
		/// Turns a column into a plain nullable int column while keeping its values. It first drops
		/// the table's constraints, then copies the values into TempCol, drops and re-adds the
		/// column as int NULL, copies the values back and drops TempCol. The rebuilt column loses
		/// any identity property, NOT NULL rule and constraint, and it moves to the end of the
		/// column list. Any failure after the first step is shown through RelateMessage.MsgError,
		/// and BriteRel.Conn is left open.
		/// </summary>
		private void DropIdentity(string strTableName,string strColumnName)
		{
			try
			{
				// SQL Server will not drop a column that a constraint such as a primary key
				// depends on, so the constraints have to go before the column does.
				DropConstraint(strTableName);

				string strSql="";
				SqlCommand objCmd=new SqlCommand();
				SqlConnection objCon=BriteRel.Conn;

				if(BriteRel.Conn.State==ConnectionState.Closed)
				{
					BriteRel.Conn.Open();
				}
				objCmd.Connection=objCon;
			
				// Clears a TempCol left behind by an earlier interrupted run; if no such column
				// exists the error is ignored.
				try
				{
					strSql = "ALTER TABLE " + strTableName + " drop COLUMN TempCol ;";
					objCmd.CommandText = strSql;
					objCmd.ExecuteNonQuery();
					objCmd.Parameters.Clear();
				}
				catch
				{
				}
				strSql = "ALTER TABLE " + strTableName + " ADD TempCol int NULL;";
				objCmd.CommandText=strSql;
				objCmd.ExecuteNonQuery();
				objCmd.Parameters.Clear();

				strSql = "Update " + strTableName + " set TempCol = " + strColumnName + " ;";
				objCmd.CommandText=strSql;
				objCmd.ExecuteNonQuery();
				objCmd.Parameters.Clear();

				strSql = "ALTER TABLE " + strTableName + " DROP COLUMN " + strColumnName + " ; ";
				objCmd.CommandText=strSql;
				objCmd.ExecuteNonQuery();
				objCmd.Parameters.Clear();

				// Re-added as int NULL, so identity and NOT NULL are not carried over from the old
				// definition.
				strSql = "ALTER TABLE " + strTableName + " ADD " + strColumnName + " int NULL;";
				objCmd.CommandText=strSql;
				objCmd.ExecuteNonQuery();
				objCmd.Parameters.Clear();

				strSql = "Update " + strTableName + " set " + strColumnName + " = TempCol ; ";
				objCmd.CommandText=strSql;
				objCmd.ExecuteNonQuery();
				objCmd.Parameters.Clear();

				strSql = "ALTER TABLE " + strTableName + " DROP COLUMN TempCol; ";
				objCmd.CommandText=strSql;
				objCmd.ExecuteNonQuery();

			}
			catch(Exception ex)
			{
				RelateMessage.MsgError(ex.ToString());
			}
		}
		/// <summary>
		/// Drops, in one transaction, every object whose parent_obj in sysobjects is the named
		/// table. If any drop fails, the rollback restores all of them. After a commit
		/// BriteRel.Conn stays open, while the rollback path closes it.
		/// </summary>
		private void DropConstraint(string strTableName)
		{

			string strSql="";
			SqlCommand objCmd=null;
			SqlTransaction myTransaction=null;
			SqlDataReader reader=null;
			objCmd=new SqlCommand();
			if(BriteRel.Conn.State==ConnectionState.Closed)
			{
				BriteRel.Conn.Open();
			}

			myTransaction = BriteRel.Conn.BeginTransaction();
			objCmd.Connection = BriteRel.Conn;
			objCmd.Transaction=myTransaction;
			ArrayList arlConstraint=new ArrayList();

			try
			{
				objCmd.CommandText="select Name from sysobjects where parent_obj= (select id from sysobjects where NAME=@TableName)";
				objCmd.Parameters.Add(new SqlParameter("@TableName", SqlDbType.VarChar));
				// A null table name becomes "", the subquery then finds no id, no rows come back
				// and the transaction commits with nothing dropped.
				objCmd.Parameters["@TableName"].Value = strTableName ?? "";
				reader=objCmd.ExecuteReader();
				while(reader.Read())
				{
					arlConstraint.Add(reader["NAME"].ToString());
				}
				// The reader is closed before any ALTER runs because the connection cannot run
				// another command while a reader is open on it.
				reader.Close();
				reader=null;
				objCmd.Parameters.Clear();
				if(arlConstraint.Count>0)
				{
					for(int i=0;i<arlConstraint.Count;i++)
					{
						strSql="ALTER TABLE " + strTableName + " DROP CONSTRAINT " + arlConstraint[i].ToString();
						objCmd.CommandText =strSql;
						objCmd.ExecuteNonQuery();
					}
				}
				myTransaction.Commit();
				objCmd.Dispose();
			}
			catch
			{
				myTransaction.Rollback();
				BriteRel.Conn.Close();
				objCmd.Dispose();
				myTransaction.Dispose();
			}
		}
			

		/// <summary>
		/// Works like DropConstraint but keeps any object whose trimmed name contains "_pk". The
		/// match is case-sensitive: "Table_pk" is kept, while "Table_PK" or "DF_Table_Col" is
		/// dropped. btn_Update_Click calls this before retyping columns on the two certificate
		/// tables so the primary key survives.
		/// </summary>
		private void DropConstraintNONClustered(string strTableName)
		{

			string strSql="";
			SqlCommand objCmd=null;
			SqlTransaction myTransaction=null;
			SqlDataReader reader=null;
			objCmd=new SqlCommand();
			if(BriteRel.Conn.State==ConnectionState.Closed)
			{
				BriteRel.Conn.Open();
			}

			myTransaction = BriteRel.Conn.BeginTransaction();
			objCmd.Connection = BriteRel.Conn;
			objCmd.Transaction=myTransaction;
			ArrayList arlConstraint=new ArrayList();

			try
			{
				objCmd.CommandText="select Name from sysobjects where parent_obj= (select id from sysobjects where NAME=@TableName)";
				objCmd.Parameters.Add(new SqlParameter("@TableName", SqlDbType.VarChar));
				objCmd.Parameters["@TableName"].Value = strTableName ?? "";
				reader=objCmd.ExecuteReader();
				while(reader.Read())
				{
					arlConstraint.Add(reader["NAME"].ToString());
				}
				reader.Close();
				reader=null;
				objCmd.Parameters.Clear();
				if(arlConstraint.Count>0)
				{
					for(int i=0;i<arlConstraint.Count;i++)
					{
						// IndexOf returns -1 when "_pk" is absent, which is the only case that
						// leads to a drop.
						if(arlConstraint[i].ToString().Trim().IndexOf("_pk")<0)
						{
							strSql="ALTER TABLE " + strTableName + " DROP CONSTRAINT " + arlConstraint[i].ToString();
							objCmd.CommandText =strSql;
							objCmd.ExecuteNonQuery();
						}
					}
				}
				myTransaction.Commit();
				objCmd.Dispose();
			}
			catch
			{
				myTransaction.Rollback();
				BriteRel.Conn.Close();
				objCmd.Dispose();
				myTransaction.Dispose();
			}
		}
		#endregion

		#region 'UI Version Methods'
		/// <summary>
		/// Follows the same steps as CheckDbVersion, but reads UIVersion and never creates the
		/// table. Any SqlException, including a missing UIVersion column, makes the result "Old".
		/// Example: stored "2" against a definition of "3" gives 2 &lt; 3, so the result is "Old".
		/// </summary>
		private void CheckUIVersion()

		{
			bool	blnRetValue=true;

			string query    = "SELECT UIVersion FROM PTAXDbVersion ";
			SqlCommand cmd  = null;
			SqlDataReader dr = null;
			try
			{
				if (this.objConnection.State == ConnectionState.Closed)	
				{
					this.objConnection.Open();
				}
				cmd = new SqlCommand(query,this.objConnection);
				dr = cmd.ExecuteReader();
				if(dr.Read())
				{
					strUIVersion = dr["UIVersion"].ToString();
				}
			}
			catch (System.Data.SqlClient.SqlException myException)
			{
				blnRetValue=false;
				string strMessageText = myException.Message;
			}
			if (dr!=null)	
			{
				dr.Close();
			}

			this.objConnection.Close();
			cmd.Dispose();
			//if version in the db is less thann strDbVersion means new dbversion details should be inserted
			if (blnRetValue==true)
			{
				try
				{
					if (Convert.ToDouble(strUIVersion)<Convert.ToDouble(DbDefination.strUIVersion))
					{
						strUIVersionResult="Old";
					}
					else
					{
						if (Convert.ToDouble(strUIVersion)>Convert.ToDouble(DbDefination.strUIVersion))
						{
							strUIVersionResult="New";
						}
						else
						{
							strUIVersionResult="OK";
						}
					}
				}
				catch
				{
					strUIVersionResult="Old";
				}
			}
			else
			{
				strUIVersionResult="Old";
			}	
		}
		#endregion
		
		#region 'Report Version Methods'
		/// <summary>
		/// Follows the same steps for ReportVersion. A missing column, an empty value or text that
		/// cannot be parsed all lead to "Old", and only a numerically greater stored value gives
		/// "New".
		/// </summary>
		private void CheckReportVersion()

		{
			bool	blnRetValue=true;

			string query    = "SELECT ReportVersion FROM PTAXDbVersion ";
			SqlCommand cmd  = null;
			SqlDataReader dr = null;
			try
			{
				if (this.objConnection.State == ConnectionState.Closed)	
				{
					this.objConnection.Open();
				}
				cmd = new SqlCommand(query,this.objConnection);
				dr = cmd.ExecuteReader();
				if(dr.Read())
				{
					strReportVersion = dr["ReportVersion"].ToString();
				}
			}
			catch (System.Data.SqlClient.SqlException myException)
			{
				blnRetValue=false;
				string strMessageText = myException.Message;
			}
			if (dr!=null)	
			{
				dr.Close();
			}

			this.objConnection.Close();
			cmd.Dispose();
			//if version in the db is less thann strDbVersion means new dbversion details should be inserted
			if (blnRetValue==true)
			{
				try
				{
					if (Convert.ToDouble(strReportVersion) < Convert.ToDouble(DbDefination.strReportVersion))
					{
						strReportVersionResult="Old";
					}
					else
					{
						if (Convert.ToDouble(strReportVersion) > Convert.ToDouble(DbDefination.strReportVersion))
						{
							strReportVersionResult="New";
						}
						else
						{
							strReportVersionResult="OK";
						}
					}
				}
				catch
				{
					strReportVersionResult="Old";
				}
			}
			else
			{
				strReportVersionResult="Old";
			}	
		}
		#endregion

		#region 'Table Adjustment'
		//function to add a column to a table
		private void UpdateDatabase(ArrayList arlTables,ArrayList  arlColumns)
		{
			// Each arlColumns entry is "table;column;type;extra", split on ';' into four fields.
			// For each table it tries CREATE TABLE, finds the first entry for that table, then
			// processes entries until one belongs to another table, so all of a table's entries
			// must be next to each other. Example: "T;C;varchar(20);NULL" runs ALTER TABLE T ADD C
			// varchar(20) NULL. Because the type starts with V it then also runs ALTER COLUMN C
			// varchar(20), which resizes a column that already existed.
			string strTableName	="";
			int intCnt			=0;
			
			string[] arrTableColInfo;
			arrTableColInfo = new string[4];

			bool	blnCreated=false;

			System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;
			for(int i=0;i<=arlTables.Count-1;i++)
			{
				blnCreated=false;
				strTableName=arlTables[i].ToString();
				// CreateTable returns true only for a table that did not exist before; the result
				// decides whether the Dummy column is removed afterwards.
				blnCreated=this.CreateTable(strTableName);			

				for(int j=0;j<=arlColumns.Count-1;j++)
				{
					string strValue=arlColumns[j].ToString();
					arrTableColInfo.Initialize();
					arrTableColInfo=strValue.Split(new Char[]{Convert.ToChar(";")});
					if(strTableName.Trim() == arrTableColInfo.GetValue(0).ToString().Trim())
					{
						// If a table has no entries, intCnt keeps the index found for the previous
						// table (or 0). The entry there belongs to another table, so the second
						// loop stops at once and no columns are added.
						intCnt=j;
						break;
					}				
				}
				for(int j=intCnt;j<=arlColumns.Count-1;j++)
				{
					string strValue=arlColumns[j].ToString();

					arrTableColInfo.Initialize();
					arrTableColInfo=strValue.Split(new Char[]{Convert.ToChar(";")});

					if(strTableName.Trim() != arrTableColInfo.GetValue(0).ToString().Trim())
					{
						break;
					}
					UpdateTableStructure(strTableName.Trim(),arrTableColInfo.GetValue(1).ToString().Trim(),arrTableColInfo.GetValue(2).ToString().Trim(),arrTableColInfo.GetValue(3).ToString().Trim());
					// Types starting with V or N, such as varchar or numeric, get an ALTER COLUMN
					// as well, so existing columns of those kinds take the listed size; other
					// types are only added.
					if (arrTableColInfo.GetValue(2).ToString().Trim().Substring(0,1).ToUpper()=="V")
					{
						AlterTable(strTableName.Trim(),arrTableColInfo.GetValue(1).ToString().Trim(),arrTableColInfo.GetValue(2).ToString().Trim());
					}
					if (arrTableColInfo.GetValue(2).ToString().Trim().Substring(0,1).ToUpper()=="N")
					{
						AlterTable(strTableName.Trim(),arrTableColInfo.GetValue(1).ToString().Trim(),arrTableColInfo.GetValue(2).ToString().Trim());
					}
				
				}
				// CREATE TABLE needs at least one column, so CreateTable adds Dummy; it is dropped
				// once the real columns exist, and only from tables created in this run.
				if(blnCreated==true)
				{
					DropColumn(strTableName);
				}
				pbr_DbUpdate.Refresh();
			}
			// The bar is repainted per table but only set to 100 at the end.
			pbr_DbUpdate.Value=100;
			pbr_DbUpdate.Refresh();
			System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Default;
		}
		//function to create a table
		private bool CreateTable(string strTableName)
		{
			// Creates the table with a single nullable Dummy int column. If the table already
			// exists, SqlException sets the result to false; UpdateDatabase relies on that to tell
			// new tables from existing ones.
			bool	blnRetValue=true;
			string query    = "CREATE TABLE [" + strTableName + "] ([Dummy][int] NULL) ON [PRIMARY]";
			SqlCommand cmd  = null;
			
			try
			{
				if (this.objConnection.State == ConnectionState.Closed)	
				{
					this.objConnection.Open();
				}
				cmd = new SqlCommand(query,this.objConnection);
				cmd.ExecuteNonQuery();
			}
			catch (System.Data.SqlClient.SqlException myException)
			{
				blnRetValue=false;
				string strMessageText=myException.Message.ToString();
			}
			this.objConnection.Close();
			cmd.Dispose();
			return blnRetValue;
		}

		//function to drop a column
		private bool DropColumn(string strTableName)
		{
			// Removes the placeholder Dummy column that CreateTable added; returns false if the
			// drop raised SqlException.
			bool	blnRetValue=true;
			string query    = "ALTER TABLE " + strTableName + " DROP COLUMN DUMMY";
			SqlCommand cmd  = null;
						
			try
			{
				if (this.objConnection.State == ConnectionState.Closed)	
				{
					this.objConnection.Open();
				}

				cmd = new SqlCommand(query,this.objConnection);
				cmd.ExecuteNonQuery();				
			}
			catch (System.Data.SqlClient.SqlException myException)
			{
				blnRetValue=false;
				string strMessageText=myException.Message.ToString();
			}
			this.objConnection.Close();
			cmd.Dispose();
			return blnRetValue;
		}
		/// <summary>
		/// Drops any named column from a table; returns false if the statement raised SqlException.
		/// </summary>
		private bool DropColumn(string strTableName,string strColumnName)
		{
			bool	blnRetValue=true;
			string query    = "ALTER TABLE " + strTableName + " DROP COLUMN " + strColumnName ;
			SqlCommand cmd  = null;
						
			try
			{
				if (this.objConnection.State == ConnectionState.Closed)	
				{
					this.objConnection.Open();
				}

				cmd = new SqlCommand(query,this.objConnection);
				cmd.ExecuteNonQuery();				
			}
			catch (System.Data.SqlClient.SqlException myException)
			{
				blnRetValue=false;
				string strMessageText=myException.Message.ToString();
			}
			this.objConnection.Close();
			cmd.Dispose();
			return blnRetValue;
		}
		//function to add column to the table
		private void UpdateTableStructure(string strTableName,string strColumnName,string strTypenSize,string strOtherSpec)
		{
			// If the column already exists the ADD fails, the error is swallowed and the table is
			// unchanged, so running the same list again leaves existing columns as they are.
			string query    = "ALTER TABLE " + strTableName + " ADD " + strColumnName + " "+ strTypenSize + " "+ strOtherSpec;
			SqlCommand cmd  = null;
						
			try
			{
				if (this.objConnection.State == ConnectionState.Closed)	
				{
					this.objConnection.Open();
				}

				cmd = new SqlCommand(query,this.objConnection);
				cmd.ExecuteNonQuery();
			}
			catch (System.Data.SqlClient.SqlException myException)
			{
				string strMessageText=myException.Message.ToString();
			}
			this.objConnection.Close();
			cmd.Dispose();
		}
		private void AlterTable(string strTableName,string strColumnName,string strTypenSize)
		{
			// Changes a column's type or size in place. Errors are swallowed, so a failed change
			// leaves the column as it was and the update carries on with the next step.
			string query    =  "ALTER TABLE " + strTableName + " ALTER COLUMN " + strColumnName + " "+ strTypenSize;
			SqlCommand cmd  = null;
						
			try
			{
				if (this.objConnection.State == ConnectionState.Closed)	
				{
					this.objConnection.Open();
				}
			
				cmd = new SqlCommand(query,this.objConnection);
				cmd.ExecuteNonQuery();
			}
			catch (System.Data.SqlClient.SqlException myException)
			{
				string strMessageText=myException.Message.ToString();
			}
			this.objConnection.Close();
			cmd.Dispose();
		}
		private void InsertDbVersionData()
		{
			// The three version constants are written into the SQL unquoted, so SQL Server
			// receives them as numeric literals.
			string query    = "INSERT INTO PTAXDbVersion (Version,UIVersion,ReportVersion) VALUES (" +  DbDefination.strDbVersion + "," +  DbDefination.strUIVersion + "," +  DbDefination.strReportVersion + ")";
			SqlCommand cmd  = null;

			try
			{
				if (this.objConnection.State == ConnectionState.Closed)	
				{
					this.objConnection.Open();
				}

				cmd = new SqlCommand(query,this.objConnection);
				cmd.ExecuteNonQuery();				
			}
			catch (System.Data.SqlClient.SqlException myException)
			{
				string strMessageText=myException.Message.ToString();
			}
			this.objConnection.Close();
			cmd.Dispose();
		}
		#endregion

		//check the whether there is data in the dbversion table
		private bool HasDbVersionData()
		{
			// Returns true when PTAXDbVersion holds at least one row. If the count query fails,
			// the count stays 0 and false is returned, which leads btn_Update_Click to insert a
			// version row.
			string query    = "SELECT Count(*) AS RECCNT FROM PTAXDbVersion ";
			int dblrecCnt=0;
			SqlCommand cmd  = null;
			SqlDataReader dr = null;

			// Opened outside the try, so a failure to connect is not caught here and reaches the
			// caller.
			if (this.objConnection.State ==ConnectionState.Closed)	
			{
				this.objConnection.Open();
			}

			try
			{
				cmd = new SqlCommand(query,this.objConnection);
				dr = cmd.ExecuteReader();
				if(dr.Read())
				{
					dblrecCnt=Convert.ToInt32(dr["RECCNT"].ToString());
				}
			}
			catch (System.Data.SqlClient.SqlException myException)
			{
				string strMessageText=myException.Message.ToString();
			}
			if (dr!=null)	{dr.Close();}

			cmd.Dispose();
			this.objConnection.Close();

			if (dblrecCnt>0)
			{
				return true;
			}
			else
			{
				return false;
			}
		}

		/// <summary>
		/// Designer-built layout: a docked panel holds both logos, the message and progress labels,
		/// the progress bar and the two buttons. btn_Cancel carries DialogResult.Cancel, so
		/// pressing it ends a modal showing without a click handler. Update, the change-database
		/// link and the form's Load event are wired to handlers below. The constructor replaces the
		/// title and message text set here.
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frm_DbUpdation));
			this.pnl_Body = new DevExpress.XtraEditors.PanelControl();
			this.pictureBox2 = new System.Windows.Forms.PictureBox();
			this.lbl_Database = new System.Windows.Forms.Label();
			this.lbl_LongUpdate = new System.Windows.Forms.Label();
			this.btn_Cancel = new DevExpress.XtraEditors.SimpleButton();
			this.btn_Update = new DevExpress.XtraEditors.SimpleButton();
			this.pictureBox1 = new System.Windows.Forms.PictureBox();
			this.pbr_DbUpdate = new System.Windows.Forms.ProgressBar();
			this.lbl_OldVer = new System.Windows.Forms.Label();
			((System.ComponentModel.ISupportInitialize)(this.pnl_Body)).BeginInit();
			this.pnl_Body.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
			this.SuspendLayout();
			// 
			// pnl_Body
			// 
			this.pnl_Body.Appearance.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(240)), ((System.Byte)(240)), ((System.Byte)(240)));
			this.pnl_Body.Appearance.BackColor2 = System.Drawing.Color.FromArgb(((System.Byte)(240)), ((System.Byte)(240)), ((System.Byte)(240)));
			this.pnl_Body.Appearance.Options.UseBackColor = true;
			this.pnl_Body.Controls.Add(this.pictureBox2);
			this.pnl_Body.Controls.Add(this.lbl_Database);
			this.pnl_Body.Controls.Add(this.lbl_LongUpdate);
			this.pnl_Body.Controls.Add(this.btn_Cancel);
			this.pnl_Body.Controls.Add(this.btn_Update);
			this.pnl_Body.Controls.Add(this.pictureBox1);
			this.pnl_Body.Controls.Add(this.pbr_DbUpdate);
			this.pnl_Body.Controls.Add(this.lbl_OldVer);
			this.pnl_Body.Dock = System.Windows.Forms.DockStyle.Fill;
			this.pnl_Body.Location = new System.Drawing.Point(0, 0);
			this.pnl_Body.Name = "pnl_Body";
			this.pnl_Body.Size = new System.Drawing.Size(670, 198);
			this.pnl_Body.TabIndex = 12;
			// 
			// pictureBox2
			// 
			this.pictureBox2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.pictureBox2.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox2.Image")));
			this.pictureBox2.Location = new System.Drawing.Point(16, 39);
			this.pictureBox2.Name = "pictureBox2";
			this.pictureBox2.Size = new System.Drawing.Size(146, 138);
			this.pictureBox2.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
			this.pictureBox2.TabIndex = 34;
			this.pictureBox2.TabStop = false;
			// 
			// lbl_Database
			// 
			this.lbl_Database.AutoSize = true;
			this.lbl_Database.BackColor = System.Drawing.Color.Transparent;
			this.lbl_Database.Cursor = System.Windows.Forms.Cursors.Hand;
			this.lbl_Database.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Underline);
			this.lbl_Database.ForeColor = System.Drawing.Color.Blue;
			this.lbl_Database.Location = new System.Drawing.Point(13, 161);
			this.lbl_Database.Name = "lbl_Database";
			this.lbl_Database.Size = new System.Drawing.Size(141, 21);
			this.lbl_Database.TabIndex = 33;
			this.lbl_Database.Text = "Change Database";
			this.lbl_Database.Click += new System.EventHandler(this.lbl_Database_Click);
			// 
			// lbl_LongUpdate
			// 
			this.lbl_LongUpdate.BackColor = System.Drawing.Color.Transparent;
			this.lbl_LongUpdate.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lbl_LongUpdate.ForeColor = System.Drawing.Color.Red;
			this.lbl_LongUpdate.Location = new System.Drawing.Point(253, 126);
			this.lbl_LongUpdate.Name = "lbl_LongUpdate";
			this.lbl_LongUpdate.Size = new System.Drawing.Size(390, 23);
			this.lbl_LongUpdate.TabIndex = 17;
			this.lbl_LongUpdate.Text = "Updating nominal codes. Please wait....";
			this.lbl_LongUpdate.Visible = false;
			// 
			// btn_Cancel
			// 
			this.btn_Cancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.btn_Cancel.Location = new System.Drawing.Point(522, 149);
			this.btn_Cancel.Name = "btn_Cancel";
			this.btn_Cancel.Size = new System.Drawing.Size(128, 32);
			this.btn_Cancel.TabIndex = 2;
			this.btn_Cancel.Text = "&Cancel";
			// 
			// btn_Update
			// 
			this.btn_Update.Location = new System.Drawing.Point(394, 149);
			this.btn_Update.Name = "btn_Update";
			this.btn_Update.Size = new System.Drawing.Size(120, 32);
			this.btn_Update.TabIndex = 1;
			this.btn_Update.Text = "&Update";
			this.btn_Update.Click += new System.EventHandler(this.btn_Update_Click);
			// 
			// pictureBox1
			// 
			this.pictureBox1.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox1.Image")));
			this.pictureBox1.Location = new System.Drawing.Point(13, 30);
			this.pictureBox1.Name = "pictureBox1";
			this.pictureBox1.Size = new System.Drawing.Size(134, 61);
			this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
			this.pictureBox1.TabIndex = 16;
			this.pictureBox1.TabStop = false;
			// 
			// pbr_DbUpdate
			// 
			this.pbr_DbUpdate.Location = new System.Drawing.Point(253, 100);
			this.pbr_DbUpdate.Name = "pbr_DbUpdate";
			this.pbr_DbUpdate.Size = new System.Drawing.Size(397, 23);
			this.pbr_DbUpdate.TabIndex = 15;
			// 
			// lbl_OldVer
			// 
			this.lbl_OldVer.BackColor = System.Drawing.Color.Transparent;
			this.lbl_OldVer.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lbl_OldVer.Location = new System.Drawing.Point(253, 23);
			this.lbl_OldVer.Name = "lbl_OldVer";
			this.lbl_OldVer.Size = new System.Drawing.Size(390, 64);
			this.lbl_OldVer.TabIndex = 14;
			this.lbl_OldVer.Text = "Brightledger Personal Tax detected an older version of the database. You must upgrade it" +
				" to the latest version. Press \'Update\' to continue.";
			// 
			// frm_DbUpdation
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(8, 20);
			this.BackColor = System.Drawing.SystemColors.Window;
			this.ClientSize = new System.Drawing.Size(670, 198);
			this.Controls.Add(this.pnl_Body);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "frm_DbUpdation";
			this.Text = "Brightledger Personal Tax";
			this.Load += new System.EventHandler(this.frm_DbUpdation_Load);
			((System.ComponentModel.ISupportInitialize)(this.pnl_Body)).EndInit();
			this.pnl_Body.ResumeLayout(false);
			this.pnl_Body.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
			this.ResumeLayout(false);

		}
	

		private void btn_Update_Click(object sender, System.EventArgs e)
		{
			// Normalises the stored version before the gated steps. Text that cannot be parsed,
			// including "", falls back to 1, so every step below runs. Example: "1.265" stays
			// 1.265, so the steps up to the 1.265 threshold are skipped (1.265 < 1.265 is false)
			// and the steps from 1.269 onward run.
			double	dblVersion=1;
			try
			{
				dblVersion = Convert.ToDouble(strVersion);
			}
			catch
			{}
			strVersion = dblVersion.ToString();
			// If the lock cannot be taken, the dialog ends with Cancel before anything in the
			// database is touched.
			if (!SetLock())
			{
				this.DialogResult =DialogResult.Cancel;
				return;
			}
			// The work below runs on the UI thread, so the buttons are disabled and the form
			// repainted now, before it becomes unresponsive; otherwise the disabled state would
			// not show.
			btn_Update.Enabled = false;
			btn_Cancel.Enabled = false;
			this.Refresh();

			// Called before UpdateDatabase reads DbDefination.arlTables and arlColumns.
			DbDefination.SetAllArrayList();

			// Compared in upper case so that both "Old" and the transient "OLD" lead to the schema
			// update.
			if (strDbVersionResult.ToUpper()=="OLD") 
			{
				UpdateDatabase(DbDefination.arlTables,DbDefination.arlColumns);
			}

			// A UI version marked "Old" only moves the progress bar here; this branch makes no
			// database change.
			if (strUIVersionResult.ToUpper()=="OLD") 
			{
				System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;
				pbr_DbUpdate.Value=10;
				pbr_DbUpdate.Refresh();
				pbr_DbUpdate.Value=100;
				pbr_DbUpdate.Refresh();
				System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Default;
			}

			// Each step below runs when the stored version is below its threshold. The thresholds
			// rise in order, so a database several versions behind gets every fix it missed,
			// oldest first. Example: stored 1.2 skips everything up to the 1.2 step and runs the
			// 1.201 step onward.
			if (Convert.ToDouble(strVersion)<1.12)
			{
				AlterTable("PTaxDividends","Nominal","Numeric(18,3)");
			}
			if (Convert.ToDouble(strVersion)<1.138)
			{
				AlterTable("PTaxDirectorships","directorshippercent","Numeric(18,2)");
			}
			if (Convert.ToDouble(strVersion)<1.159)
			{
				this.UpdatePTaxAccoutningYearWorkFlowID();
			}
			if (Convert.ToDouble(strVersion)<1.160)
			{
				this.UpdatePTaxPersonalInfoAddressIDFromClient();
			}
			if (Convert.ToDouble(strVersion)<1.168)
			{
				// The new workflow rows are renumbered and filled only when all of them were
				// inserted without error.
				if (this.InsertPTaxWorkFlowNewStatus())
				{
					this.UpdatePTaxWorkFlowNewStatusPositionID();
					this.UpdatePTaxWorkFlowNewStatus();
				}
			}
			if (Convert.ToDouble(strVersion)<1.169)
			{
				this.UpdatePTaxCapitalAllowancesScheduleTradeNo();
			}
			if (Convert.ToDouble(strVersion)<1.17)
			{
				this.UpdatePTaxAdjustedNetProfitScheduleTradeNo();
			}
			if (Convert.ToDouble(strVersion)<1.172)
			{
				this.UpdatePTAXClient();
			}
			// Grid layouts are cleared at several thresholds; a very old database clears them more
			// than once, with the same end result.
			if (Convert.ToDouble(strVersion)<1.191)
			{
				this.DeletePTaxGridSettings();
			}
			if (Convert.ToDouble(strVersion)<1.196)
			{
				this.UpdatePTAXClientNew();
			}
			if (Convert.ToDouble(strVersion)<1.198)
			{
				this.UpdatePTAXStaffID();
				this.InsertPTaxWorkFlowNewStatusAssesmentReceived();
			}
			if (Convert.ToDouble(strVersion)<1.2)
			{
				this.DeletePTaxGridSettings();
			}
			if (Convert.ToDouble(strVersion)<1.201)
			{
				this.UpdateTask();
				this.UpdateStatus();
				this.UpdateSettings();
			}
			if (Convert.ToDouble(strVersion)<1.204)
			{
				// The client flag refresh also runs here, after the tax year setting, for
				// databases between 1.196 and 1.204.
				this.UpdateCSTAXYEAR();
				this.UpdatePTAXClientNew();
			}
			if (Convert.ToDouble(strVersion)<1.205)
			{
				this.UpdateStaffCSTAXYEAR();

			}
			if (Convert.ToDouble(strVersion)<1.207)
			{
				this.DeletePTaxGridSettings();

			}
			if (Convert.ToDouble(strVersion)<1.211)
			{
				this.UpdateUseWebService();
			}
			if (Convert.ToDouble(strVersion)<1.213)
			{
				this.UpdateYearEndAccessRight();
			}
			if (Convert.ToDouble(strVersion)<1.218)
			{
				this.UpdatePrevStatus();
			}
			if (Convert.ToDouble(strVersion)<1.236)
			{
				this.DeletePTaxGridSettings();
			}
			if (Convert.ToDouble(strVersion)<1.24)
			{
				this.AlterTable("PTaxDirectorships","directorshipregistration","varchar(9)");
			}
			if (Convert.ToDouble(strVersion)<1.254)
			{
				this.UpdateAddress();
			}
			if (Convert.ToDouble(strVersion)<1.265)
			{
				this.DeleteTaxReturnGridSettings();
			}
			// The version row is written here, in the middle of the sequence. The later steps
			// still compare against strVersion, which was read before the update began, so they
			// run in the same session.
			if (HasDbVersionData())
			{
				UpdateDbVersionData();
			}
			else
			{
				InsertDbVersionData();
			}
			if (Convert.ToDouble(strVersion)<1.269)
			{
				// Removes the non-primary-key constraints first so they do not block the column
				// type changes that follow.
				DropConstraintNONClustered("PTaxEiiCert2011");
				this.AlterTable("PTaxEiiCert2011","eiicertamtself","varchar(50)");
				this.AlterTable("PTaxEiiCert2011","eiicertamtspouse","varchar(50)");


				DropConstraintNONClustered("PTaxEii3ACert");
				this.AlterTable("PTaxEii3ACert","EII3ACertAmountSelf","varchar(50)");
				this.AlterTable("PTaxEii3ACert","EII3ACertAmountSpouse","varchar(50)");
			}
			
			if (Convert.ToDouble(strVersion)<1.285)
			{
			this.AlterTable("PTaxPersonalInfo","personalrepresentative","varchar(170)");
			}
			
			if (Convert.ToDouble(strVersion)<1.286)
			{
				this.AlterTable("PTaxPersonalInfo","nonresidentaddr","varchar(140)");
				this.AlterTable("PTaxPersonalInfo","nonresidentaddrspouse","varchar(140)");
			}
			if (Convert.ToDouble(strVersion)<1.288)
			{
				this.UpdateReportSaveSettings();
			}
			if (Convert.ToDouble(strVersion)<1.289)
			{
				this.UpdatePayeOrderNo();
			}
			if (Convert.ToDouble(strVersion)<1.291)
			{
				this.DeleteTaxReturnGridSettings();
			}
			if (Convert.ToDouble(strVersion)<1.302)
			{
				// Runs the external registration routine once, for databases below 1.302.
				RelateFunctions.AutoRegisterWithDBupdate();
			}
			if (Convert.ToDouble(strVersion)<1.311)
			{
				this.DeleteStaffGridSettings();
			}
			if (Convert.ToDouble(strVersion)<1.315)
			{
				this.AlterTable("PTaxPersonalTaxCredits","nursinghome1","varchar(170)");
			}

			// Every step swallows its own errors, so the dialog reports OK even when an individual
			// step failed.
			System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Default;
			this.ReleaseLock();
			this.DialogResult = DialogResult.OK;
		}
		/// <summary>
		/// Overwrites every row of PTAXDbVersion with the three version constants, using the shared
		/// connection through sqlConn, and leaves that connection closed.
		/// </summary>
		public void UpdateDbVersionData()
		{
			string strSql="UPDATE PTAXDbVersion SET Version = " + DbDefination.strDbVersion + ", UIVersion = " + DbDefination.strUIVersion + ", ReportVersion = " + DbDefination.strReportVersion;
			SqlCommand objComm=null;
			this.Connection=BriteRel.Conn;
			try
			{
				if (sqlConn.State == ConnectionState.Closed)	
				{
					sqlConn.Open();
				}
				objComm = new SqlCommand(strSql,sqlConn);
				objComm.ExecuteNonQuery();
			}
			catch (SqlException myException)
			{
				string strMessageText=myException.Message.ToString();
			}
			sqlConn.Close();
			objComm.Dispose();
		}
		private void UpdatePTaxCapitalAllowancesScheduleTradeNo()
		{
			// Sets TradeNo to 1 on every row of the schedule; 1.ToString() simply yields "1".
			string strSql="UPDATE PTaxCapitalAllowancesSchedule SET TradeNo = "+1.ToString();
			SqlCommand objComm=null;
			this.Connection=BriteRel.Conn;
			try
			{
				if (sqlConn.State == ConnectionState.Closed)	
				{
					sqlConn.Open();
				}
				objComm = new SqlCommand(strSql,sqlConn);
				objComm.ExecuteNonQuery();
			}
			catch (SqlException myException)
			{
				string strMessageText=myException.Message.ToString();
			}
			sqlConn.Close();
			objComm.Dispose();
		}
		private void UpdatePTaxAdjustedNetProfitScheduleTradeNo()
		{
			// Sets TradeNo to 1 on every row of PTaxAdjustedProfitsSchedule.
			string strSql="UPDATE PTaxAdjustedProfitsSchedule SET TradeNo = "+1.ToString();
			SqlCommand objComm=null;
			this.Connection=BriteRel.Conn;
			try
			{
				if (sqlConn.State == ConnectionState.Closed)	
				{
					sqlConn.Open();
				}
				objComm = new SqlCommand(strSql,sqlConn);
				objComm.ExecuteNonQuery();
			}
			catch (SqlException myException)
			{
				string strMessageText=myException.Message.ToString();
			}
			sqlConn.Close();
			objComm.Dispose();
		}		
		private void UpdatePTAXClient()
		{
			// Flags a client with 'Yes' when at least one PTaxAccountingYear row refers to it;
			// clients that are not matched keep their current value.
			string strSql="UPDATE Client Set PTAXClient = 'Yes' where ID in (Select clientid from PTaxAccountingYear)";
			SqlCommand objComm=null;
			this.Connection=BriteRel.Conn;
			try
			{
				if (sqlConn.State == ConnectionState.Closed)	
				{
					sqlConn.Open();
				}
				objComm = new SqlCommand(strSql,sqlConn);
				objComm.ExecuteNonQuery();
			}
			catch (SqlException myException)
			{
				string strMessageText=myException.Message.ToString();
			}
			sqlConn.Close();
			objComm.Dispose();
		}
		private void UpdatePTAXClientNew()
		{
			// Matches the same clients as UpdatePTAXClient; IN ignores duplicate ids, so DISTINCT
			// does not change which rows are updated.
			string strSql="UPDATE Client Set PTAXClient = 'Yes' where ID in (Select distinct clientid from PTaxAccountingYear)";
			SqlCommand objComm=null;
			this.Connection=BriteRel.Conn;
			try
			{
				if (sqlConn.State == ConnectionState.Closed)	
				{
					sqlConn.Open();
				}
				objComm = new SqlCommand(strSql,sqlConn);
				objComm.ExecuteNonQuery();
			}
			catch (SqlException myException)
			{
				string strMessageText=myException.Message.ToString();
			}
			sqlConn.Close();
			objComm.Dispose();
		}
		private void UpdatePTAXStaffID()
		{
			// Copies the lead staff, partner and manager ids into the PTAX-prefixed columns on
			// every client row, with no filter.
			string strSql="UPDATE Client Set PTAXLeadStaffID = LeadStaffID, PTAXPartnerID = PartnerID, PTAXManagerID =  ManagerID ";
			SqlCommand objComm=null;
			this.Connection=BriteRel.Conn;
			try
			{
				if (sqlConn.State == ConnectionState.Closed)	
				{
					sqlConn.Open();
				}
				objComm = new SqlCommand(strSql,sqlConn);
				objComm.ExecuteNonQuery();
			}
			catch (SqlException myException)
			{
				string strMessageText=myException.Message.ToString();
			}
			sqlConn.Close();
			objComm.Dispose();
		}
		private void DeletePTaxGridSettings()
		{
			// Deletes every saved grid layout, not just one grid's.
			string strSql="Delete from PTaxGridSettings";
			SqlCommand objComm=null;
			this.Connection=BriteRel.Conn;
			try
			{
				if (sqlConn.State == ConnectionState.Closed)	
				{
					sqlConn.Open();
				}
				objComm = new SqlCommand(strSql,sqlConn);
				objComm.ExecuteNonQuery();
			}
			catch (SqlException myException)
			{
				string strMessageText=myException.Message.ToString();
			}
			sqlConn.Close();
			objComm.Dispose();
		}
		private void UpdateTask()
		{
			// Rewrites workflow tasks stored as 'Assesment Received' to 'Assessment Received';
			// UpdateStatus applies the same change to accounting-year statuses.
			string strSql="update ptaxworkflow set Task='Assessment Received' where Task = 'Assesment Received'";
			SqlCommand objComm=null;
			this.Connection=BriteRel.Conn;
			try
			{
				if (sqlConn.State == ConnectionState.Closed)	
				{
					sqlConn.Open();
				}
				objComm = new SqlCommand(strSql,sqlConn);
				objComm.ExecuteNonQuery();
			}
			catch (SqlException myException)
			{
				string strMessageText=myException.Message.ToString();
			}
			sqlConn.Close();
			objComm.Dispose();
		}
		private void UpdateUseWebService()
		{
			// Sets UseWebService to 'No' on every PTaxSettings row.
			string strSql="update PTaxSettings set UseWebService='No'";
			SqlCommand objComm=null;
			this.Connection=BriteRel.Conn;
			try
			{
				if (sqlConn.State == ConnectionState.Closed)	
				{
					sqlConn.Open();
				}
				objComm = new SqlCommand(strSql,sqlConn);
				objComm.ExecuteNonQuery();
			}
			catch (SqlException myException)
			{
				string strMessageText=myException.Message.ToString();
			}
			sqlConn.Close();
			objComm.Dispose();
		}
		private void UpdateYearEndAccessRight()
		{
			// Ticks the 'Year End' function for every access-right row that has that function
			// name.
			string strSql="Update PTAXAccessRight Set Ticked='Yes' where FunctionName='Year End'";
			SqlCommand objComm=null;
			this.Connection=BriteRel.Conn;
			try
			{
				if (sqlConn.State == ConnectionState.Closed)	
				{
					sqlConn.Open();
				}
				objComm = new SqlCommand(strSql,sqlConn);
				objComm.ExecuteNonQuery();
			}
			catch (SqlException myException)
			{
				string strMessageText=myException.Message.ToString();
			}
			sqlConn.Close();
			objComm.Dispose();
		}
		private void UpdatePrevStatus()
		{
			// Replaces the value -1 with 0 in prevstatus; other values are left as they are.
			string strSql="update ptaxpersonalinfo set prevstatus=0 where prevstatus = -1";
			SqlCommand objComm=null;
			this.Connection=BriteRel.Conn;
			try
			{
				if (sqlConn.State == ConnectionState.Closed)	
				{
					sqlConn.Open();
				}
				objComm = new SqlCommand(strSql,sqlConn);
				objComm.ExecuteNonQuery();
			}
			catch (SqlException myException)
			{
				string strMessageText=myException.Message.ToString();
			}
			sqlConn.Close();
			objComm.Dispose();
		}
		private void UpdateStatus()
		{
			// The accounting-year counterpart of UpdateTask; both run together in the 1.201 step.
			string strSql="update ptaxaccountingyear set Status='Assessment Received' where Status = 'Assesment Received'";
			SqlCommand objComm=null;
			this.Connection=BriteRel.Conn;
			try
			{
				if (sqlConn.State == ConnectionState.Closed)	
				{
					sqlConn.Open();
				}
				objComm = new SqlCommand(strSql,sqlConn);
				objComm.ExecuteNonQuery();
			}
			catch (SqlException myException)
			{
				string strMessageText=myException.Message.ToString();
			}
			sqlConn.Close();
			objComm.Dispose();
		}
		private void UpdateSettings()
		{
			// Sets OpenRosWebPage to 'Yes' on every PTaxSettings row.
			string strSql="update ptaxsettings set OpenRosWebPage='Yes'";
			SqlCommand objComm=null;
			this.Connection=BriteRel.Conn;
			try
			{
				if (sqlConn.State == ConnectionState.Closed)	
				{
					sqlConn.Open();
				}
				objComm = new SqlCommand(strSql,sqlConn);
				objComm.ExecuteNonQuery();
			}
			catch (SqlException myException)
			{
				string strMessageText=myException.Message.ToString();
			}
			sqlConn.Close();
			objComm.Dispose();
		}
		private void UpdateCSTAXYEAR()
		{
			// Writes the fixed value 2009 into CSTaxYear on every Settings row.
			string strSql="update Settings set CSTaxYear=2009";
			SqlCommand objComm=null;
			this.Connection=BriteRel.Conn;
			try
			{
				if (sqlConn.State == ConnectionState.Closed)	
				{
					sqlConn.Open();
				}
				objComm = new SqlCommand(strSql,sqlConn);
				objComm.ExecuteNonQuery();
			}
			catch (SqlException myException)
			{
				string strMessageText=myException.Message.ToString();
			}
			sqlConn.Close();
			objComm.Dispose();
		}
		private void UpdateStaffCSTAXYEAR()
		{
			// Writes the same fixed CSTaxYear value on every Staff row.
			string strSql="update Staff set CSTaxYear=2009";
			SqlCommand objComm=null;
			this.Connection=BriteRel.Conn;
			try
			{
				if (sqlConn.State == ConnectionState.Closed)	
				{
					sqlConn.Open();
				}
				objComm = new SqlCommand(strSql,sqlConn);
				objComm.ExecuteNonQuery();
			}
			catch (SqlException myException)
			{
				string strMessageText=myException.Message.ToString();
			}
			sqlConn.Close();
			objComm.Dispose();
		}
		
		private void UpdateAddressLinkTable()
		{
			// Gives each Banker and then each Solicitor that has no AddressLink row a 'Business
			// Address' link to its AddrID1. The ids are buffered in this table and the reader is
			// closed before any insert runs. InsertAddressLink works on BriteRel.Conn, not on
			// objConnection.
			DataTable dtLinkDetails=new DataTable();
			dtLinkDetails.Columns.Add("ID",System.Type.GetType("System.Int32"));
			dtLinkDetails.Columns.Add("AddrID",System.Type.GetType("System.Int32"));
			SqlCommand sqlCmd=new SqlCommand();	
			if (this.objConnection.State == ConnectionState.Closed)	
			{
				this.objConnection.Open();
			}
			sqlCmd.Connection = this.objConnection;
 
			sqlCmd.CommandText="Select ID, AddrID1 from Banker where id not in (select RefId from AddressLink where RefType='Banker')";
			SqlDataReader reader=sqlCmd.ExecuteReader();
			while(reader.Read())
			{
				dtLinkDetails.Rows.Add(new object[]{reader["ID"].ToString(),reader["AddrID1"].ToString()});
			}
			reader.Close();
			for(int i=0;i<dtLinkDetails.Rows.Count;i++)
			{
				this.InsertAddressLink(Convert.ToInt32(dtLinkDetails.Rows[i]["ID"].ToString()),Convert.ToInt32(dtLinkDetails.Rows[i]["AddrID"].ToString()),"Banker","Business");

			}
			// The same buffer is reused for solicitors, so it is emptied first.
			dtLinkDetails.Rows.Clear();
			if (this.objConnection.State == ConnectionState.Closed)	
			{
				this.objConnection.Open();
			}
			sqlCmd.CommandText="Select ID, AddrID1 from Solicitor where id not in (select RefId from AddressLink where RefType='Solicitor')";
			reader=sqlCmd.ExecuteReader();
			while(reader.Read())
			{
				dtLinkDetails.Rows.Add(new object[]{reader["ID"].ToString(),reader["AddrID1"].ToString()});
			}
			reader.Close();
			sqlCmd.Dispose();
			for(int i=0;i<dtLinkDetails.Rows.Count;i++)
			{
				this.InsertAddressLink(Convert.ToInt32(dtLinkDetails.Rows[i]["ID"].ToString()),Convert.ToInt32(dtLinkDetails.Rows[i]["AddrID"].ToString()),"Solicitor","Business");
			}
			this.objConnection.Close();
		}
		private bool InsertAddressLink(int intClientId,int intAddrID, string strRefType,string strAddrType)
		{
			// Inserts one AddressLink row through BriteRel.Conn. An open connection is closed and
			// reopened first, so the insert starts on a fresh session. Returns true on success; on
			// SqlException it shows the message, closes the connection and returns false.
			SqlConnection objConnect;
			SqlCommand cmd=null;
			objConnect = new SqlConnection();
			objConnect = BriteRel.Conn;
			try
			{
				if (objConnect.State == ConnectionState.Open)	
				{
					objConnect.Close();
				}
				objConnect.Open();
				cmd=new SqlCommand();
				cmd.Connection=objConnect;
				cmd.CommandText = "INSERT INTO AddressLink (RefType,RefID,AddrType,AddrID,CreatedBy, CreatedOn, LastChangedBy, LastChangedOn) VALUES (@RefType,@RefID,@AddrType,@AddrID,@CreatedBy, @CreatedOn, @LastChangedBy, @LastChangedOn) "; 
				AddCharParameter(cmd,"@RefType",strRefType);
				AddIntParameter(cmd,"@RefID",intClientId);
				// Only the exact text "Business" maps to 'Business Address'; any other value,
				// including "", is stored as 'Registered Address'.
				if(strAddrType=="Business")
				{
					AddCharParameter(cmd,"@AddrType","Business Address");
				}
				else
				{
					AddCharParameter(cmd,"@AddrType","Registered Address");
				}
				AddIntParameter(cmd,"@AddrID",intAddrID);
				AddIntParameter(cmd,"@CreatedBy",0);
				AddDateParameter(cmd,"@CreatedOn",System.DateTime.Now);
				AddIntParameter(cmd,"@LastChangedBy",0);
				AddDateParameter(cmd,"@LastChangedOn",System.DateTime.Now);
			
				// The INSERT returns no rows; the reader is closed right away only so the
				// connection can be closed.
				SqlDataReader objReader=cmd.ExecuteReader();
				cmd.Parameters.Clear();
				objReader.Close();
				objConnect.Close();
				cmd.Dispose();
				return true;
			}
			catch(SqlException sqlErr)
			{			
				RelateMessage.MsgInformation(sqlErr.Message.ToString());
				cmd.Dispose();
				objConnect.Close();
				return false;
			}		
		}

		private void AddIntParameter(SqlCommand objCmd,string strParameterName,int iValue)
		{
			// Adds an Int parameter and sets its value by name, so a name already on the command
			// throws.
			objCmd.Parameters.Add(new SqlParameter(strParameterName, SqlDbType.Int));
			objCmd.Parameters[strParameterName].Value=iValue;
		}
		private void AddDateParameter(SqlCommand objCmd,string strParameterName,DateTime dtValue)
		{
			// A date in year 1, such as DateTime.MinValue, is sent as NULL. SQL Server's datetime
			// type cannot store dates before 1753.
			objCmd.Parameters.Add(new SqlParameter(strParameterName, SqlDbType.DateTime));
			objCmd.Parameters[strParameterName].Value=(dtValue.Year>1)?dtValue:System.Convert.DBNull;
		}
		private void AddCharParameter(SqlCommand objCmd,string strParameterName,string strValue)
		{
			// A null string throws at Length before the parameter value is set; an empty string is
			// sent as "".
			objCmd.Parameters.Add(new SqlParameter(strParameterName, SqlDbType.VarChar));
			objCmd.Parameters[strParameterName].Value=(strValue.Length>0)?strValue:"";
		}
		public static void AddDblParameter(SqlCommand objCmd,string strParameterName,double dblValue)
		{
			// Sent as Float; UpdatePayeOrderNo uses it for the money-like columns it matches on.
			objCmd.Parameters.Add(new SqlParameter(strParameterName, SqlDbType.Float));
			objCmd.Parameters[strParameterName].Value = dblValue;
		}
		
		private bool SelectPrimaryKey(string strTableName)
		{
			// Returns true when the table owns a sysobjects entry of type 'PK'. If the lookup
			// throws, the error is shown and false is returned.
			bool blnResult=false;
			try
			{
				blnResult=false;
				SqlDataReader reader=null;
				string strConstraint="";
				SqlCommand objCmd=new SqlCommand();
				if(BriteRel.Conn.State==ConnectionState.Closed)
				{
					BriteRel.Conn.Open();
				}
				objCmd.Connection=BriteRel.Conn;

				objCmd.CommandText="select Name from sysobjects where parent_obj= (select id from sysobjects where NAME=@TableName) and xtype='PK'";
				objCmd.Parameters.Add(new SqlParameter("@TableName", SqlDbType.VarChar));
				objCmd.Parameters["@TableName"].Value = strTableName ?? "";
				reader=objCmd.ExecuteReader();
				if(reader.Read())
				{
					strConstraint=reader["NAME"].ToString();
				}
				reader.Close();
				reader=null;
				if(strConstraint.Trim()!="")
				{
					blnResult=true;
				}
				return blnResult;
			}
			catch(Exception ex)
			{
				RelateMessage.MsgError(ex.ToString());
				return blnResult;
			}
		}
		public static bool IsBlankDate(DateTime dt)
		{
			// True only for midnight on 1 January of year 1, the value SetDateTimeValue falls back
			// to; milliseconds are not checked.
			if(dt.Year==1 && dt.Month==1 && dt.Day==1 && dt.Hour==0 && dt.Minute==0 && dt.Second==0)
			{
				return true;
			}
			return false;
		}
		private DateTime SetDateTimeValue(object Val)
		{
			// Returns new DateTime(1,1,1) when conversion fails. Example: "" throws
			// FormatException and yields year 1, and null converts to DateTime.MinValue, the same
			// date.
			DateTime dtValue=new DateTime(01,01,01);
			try
			{
				dtValue=Convert.ToDateTime(Val);
			}
			catch
			{

			}
			return dtValue;
		}
		private int SetIntegerValue(object Val)
		{
			// Returns 0 when conversion fails: "12" gives 12, while "1.5", "abc" and DBNull each
			// throw and give 0.
			int Value=0;
			try
			{
				Value=Convert.ToInt32(Val);
			}
			catch
			{
			}
			return Value;
		}
		private double SetDoubleValue(object Val)
		{
			// Returns 0 when conversion fails; DBNull throws InvalidCastException and so gives 0
			// as well.
			double Value=0;
			try
			{
				Value=Convert.ToDouble(Val);
			}
			catch
			{
			}
			return Value;
		}
		private bool SetLock()
		{
			
			// Returns true unless an exception is raised, in which case the message is shown and
			// false is returned; btn_Update_Click ends with Cancel on false.
			bool blnResult=true;
			try
			{

				return blnResult;
			}
			catch(System.Exception ex)
			{
				RelateMessage.MsgInformation(ex.ToString());
				return false;
			}

		}
		public bool ReleaseLock()
		{
			// Called as the last step of a completed update; any exception is shown and false is
			// returned.
			bool blnResult=true;
			try
			{


				return blnResult;
			}
			catch(System.Exception ex)
			{
				RelateMessage.MsgInformation(ex.ToString());
				return false;
			}
		}

		private string CheckIndividualReportVersion(string strRepName,string strRepVersion)
		{
			// The expected version falls back to 0 when it cannot be parsed.
			double	dblRepVersion=0;
			try
			{
				dblRepVersion = Convert.ToDouble((strRepVersion.Trim()));
			}
			catch
			{}
			// The SQL filter compares version text, so only rows whose text differs come back.
			// Example: expected "1.5" and stored "1.50" differ as text but are equal as numbers;
			// 1.50 is not greater, so the result is "Old". When the texts match or the report is
			// absent, no row is read and "" is returned.
			string query    = "SELECT Name,ReportVersion FROM RAPReportNames where Name=@RepName and ReportVersion <> @ReportVersion";
			string strRet="";
			SqlCommand cmd  = null;
			SqlDataReader dr = null;
			try
			{
				if (this.objConnection.State == ConnectionState.Closed)	
				{
					this.objConnection.Open();
				}
				cmd = new SqlCommand(query,this.objConnection);
				cmd.Parameters.Add(new SqlParameter("@RepName", System.Data.SqlDbType.VarChar));
				cmd.Parameters.Add(new SqlParameter("@ReportVersion", System.Data.SqlDbType.VarChar));

				// Set the Value
				cmd.Parameters["@RepName"].Value = strRepName;
				cmd.Parameters["@ReportVersion"].Value = strRepVersion;

				dr = cmd.ExecuteReader();
				if(dr.Read())
				{
					try
					{
						// A stored value numerically above the expected one gives "New"; a lower
						// or equal value, or one that cannot be parsed, gives "Old".
						if (Convert.ToDouble(dr["ReportVersion"]) > dblRepVersion)
						{
							strRet="New";
						}
						else
						{
							strRet="Old";
						}
					}
					catch
					{
						strRet="Old";
					}
				}
			}
			catch (System.Data.SqlClient.SqlException myException)
			{
				string strMessageText = myException.Message;
				// On SqlException the method returns "" at once, skipping the reader close and
				// connection close below.
				return "";
			}
			if (dr!=null)	
			{
				dr.Close();
			}

			this.objConnection.Close();
			cmd.Dispose();
			return strRet;	
		}
		public string GetReportVersion(string strRepName)
		{
			// Returns the version field of the first entry whose trimmed name equals strRepName
			// exactly, or "" when none does. The argument itself is not trimmed, so surrounding
			// spaces in it prevent a match.
			arlReportColumns = new ArrayList();
			arlReportColumns.Clear();
			string[] arrDBVer;
			arrDBVer = new string[4];

			arlReportColumns=DbDefination.arlReportColumns;

			string strMsg="";
			for(int j=0;j<=arlReportColumns.Count-1;j++)
			{
				string strValue=arlReportColumns[j].ToString();
				arrDBVer.Initialize();
				arrDBVer=strValue.Split(new Char[]{Convert.ToChar(";")});
				if(arrDBVer.GetValue(0).ToString().Trim()==strRepName)
				{
					strMsg=arrDBVer.GetValue(1).ToString().Trim();
					break;
				}
			}
			return strMsg;
		}

		public void FillUpdateReport()
		{
			arlReportDatabaseVer = new ArrayList();
			arlReportDatabaseVer.Clear();
			// This local list hides the field of the same name; the field is left unchanged here.
			ArrayList arlReportColumns = new ArrayList();
			arlReportColumns.Clear();
			string[] arrDBVer;
			arrDBVer = new string[4];

			arlReportColumns=DbDefination.arlReportColumns;

			// Each entry gets its own query, which opens and closes objConnection. Only "Old"
			// results are collected, so reports that are newer, identical or absent stay off the
			// list.
			for(int j=0;j<=arlReportColumns.Count-1;j++)
			{
				string strValue=arlReportColumns[j].ToString();
				arrDBVer.Initialize();
				arrDBVer=strValue.Split(new Char[]{Convert.ToChar(";")});
				string rett=this.CheckIndividualReportVersion(arrDBVer.GetValue(0).ToString().Trim(),arrDBVer.GetValue(1).ToString().Trim());
				if(rett=="Old")
				{
					arlReportDatabaseVer.Add(arrDBVer.GetValue(0).ToString().Trim());
				}
			}
		}

		#region "Create Table"
		private void CreatePPTAXDbVersionTable()
		{
			// Creates the table with only a Version column, defaulting to '1.000', and no rows.
			string query    = "CREATE TABLE PTAXDbVersion (Version varchar(10) Default '1.000' NOT NULL)";
			SqlCommand cmd  = null;
			
			try
			{
				if (this.objConnection.State == ConnectionState.Closed)	
				{
					this.objConnection.Open();
				}
				cmd = new SqlCommand(query,this.objConnection);
				cmd.ExecuteNonQuery();
			}
			catch (System.Data.SqlClient.SqlException myException)
			{
				string strMessageText=myException.Message.ToString();
			}
			this.objConnection.Close();
			cmd.Dispose();
		}

		#endregion
		private void frm_DbUpdation_Load(object sender, System.EventArgs e)
		{
			// Removes the panel's border at load time.
			this.pnl_Body.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
		}
		private bool UpdatePTaxAccoutningYearWorkFlowID()
		{
			bool blnRetValue=true;
			string strSql="";

			// Links each accounting year to the workflow row for the same client and tax year
			// whose task text equals the year's status. Years with no such row keep their current
			// WorkFlowID.
			strSql=" update PTaxAccountingYear set WorkFlowID=PTaxWorkFlow.id from PTaxWorkFlow " + 
				" where PTaxAccountingYear.Clientid=PTaxWorkFlow.ClientID and PTaxAccountingYear.PTaxYearID=PTaxWorkFlow.PTaxYearID " + 
				" and PTaxAccountingYear.status=PTaxWorkFlow.task";

			SqlCommand cmd  = null;
			
			try
			{
				if (this.objConnection.State == ConnectionState.Closed)	
				{
					this.objConnection.Open();
				}
				cmd = new SqlCommand(strSql,this.objConnection);
				cmd.ExecuteNonQuery();
			}
			catch (System.Data.SqlClient.SqlException myException)
			{
				blnRetValue=false;
				string strMessageText=myException.Message.ToString();
			}
			this.objConnection.Close();
			cmd.Dispose();
			return blnRetValue;
		}

		private bool UpdatePTaxPersonalInfoAddressIDFromClient()
		{
			bool blnRetValue=true;
			string strSql="";

			// Copies the client's AddrID1 into AddrID1 and the client's AddrID3 into AddrID2 for
			// every personal-info row that has a matching client.
			strSql=" update PTaxPersonalInfo set AddrID1=Client.AddrID1, AddrID2=Client.AddrID3 from Client where Client.ID = PTaxPersonalInfo.ClientID ";

			SqlCommand cmd  = null;
			
			try
			{
				if (this.objConnection.State == ConnectionState.Closed)	
				{
					this.objConnection.Open();
				}
				cmd = new SqlCommand(strSql,this.objConnection);
				cmd.ExecuteNonQuery();
			}
			catch (System.Data.SqlClient.SqlException myException)
			{
				blnRetValue=false;
				string strMessageText=myException.Message.ToString();
			}
			this.objConnection.Close();
			cmd.Dispose();
			return blnRetValue;
		}

		private bool InsertPTaxWorkFlowNewStatus()
		{
			bool blnRetValue=true;
			string strSql="";

			// For each distinct client and tax year in the workflow, adds 'Further Information
			// Requested' at position 8 and 'On Hold' at position 9, both 'Not Started', unless
			// that task already exists. The existence check means a rerun adds no duplicates.
			// UpdatePTaxWorkFlowNewStatusPositionID later moves these rows to positions 4 and 8.
			strSql=" Select Distinct ClientID,PTaxYearID From PTaxWorkFlow ";

			int intClientID=0;
			int intPTaxYearID=0;

			SqlCommand cmd  = null;
			SqlCommand cmd1 = null;
			SqlDataAdapter sqlDataAdapter=null;
			DataTable dtTable=new DataTable();
			
			try
			{
				if (this.objConnection.State == ConnectionState.Closed)	
				{
					this.objConnection.Open();
				}
				sqlDataAdapter=new SqlDataAdapter(strSql,this.objConnection);
				// Fill leaves the connection open because it was already open, so IsStatusExist
				// and the inserts reuse it.
				sqlDataAdapter.Fill(dtTable);
			}
			catch (System.Data.SqlClient.SqlException myException)
			{
				blnRetValue=false;
				string strMessageText=myException.Message.ToString();
			}
			// If the fill failed, the table is empty, the loop is skipped and false is returned.
			for(int i=0;i<dtTable.Rows.Count;i++)
			{
				try
				{
					intClientID=Convert.ToInt32(dtTable.Rows[i]["ClientID"].ToString());
					intPTaxYearID=Convert.ToInt32(dtTable.Rows[i]["PTaxYearID"].ToString());
					if(!this.IsStatusExist(intClientID,intPTaxYearID,"Further Information Requested"))
					{
						cmd = new SqlCommand("INSERT INTO PTAXWORKFLOW (Clientid,Positionid,PTaxYearID,task,status) values (" + intClientID.ToString() + ",8," + intPTaxYearID.ToString() + ",'Further Information Requested','Not Started')",this.objConnection);
						cmd.ExecuteNonQuery();
						cmd.Dispose();
						cmd=null;
					}
					if(!this.IsStatusExist(intClientID,intPTaxYearID,"On Hold"))
					{
						cmd1 = new SqlCommand("INSERT INTO PTAXWORKFLOW (Clientid,Positionid,PTaxYearID,task,status) values (" + intClientID.ToString() + ",9," + intPTaxYearID.ToString() + ",'On Hold','Not Started')",this.objConnection);
						cmd1.ExecuteNonQuery();
						cmd1.Dispose();
						cmd1=null;
					}
				}
				catch
				{
					// If the failure happens before either command was created, cmd or cmd1 is
					// still null here, so only a command that exists is disposed.
					if(cmd!=null) cmd.Dispose();
					if(cmd1!=null) cmd1.Dispose();
					cmd=null;
					cmd1=null;
                    blnRetValue = false;
					// Stops at the first failing pair; inserts already made for earlier pairs stay
					// in place.
					return blnRetValue;
				}
				
				
			}
			sqlDataAdapter.Dispose();
			dtTable.Dispose();
			return blnRetValue;
		}
		private bool InsertPTaxWorkFlowNewStatusAssesmentReceived()
		{
			bool blnRetValue=true;
			string strSql="";

			// Follows the same pattern as InsertPTaxWorkFlowNewStatus, adding a single 'Assessment
			// Received' task at position 10 for each client and year that lacks one.
			strSql=" Select Distinct ClientID,PTaxYearID From PTaxWorkFlow ";

			int intClientID=0;
			int intPTaxYearID=0;

			SqlCommand cmd  = null;
			SqlDataAdapter sqlDataAdapter=null;
			DataTable dtTable=new DataTable();
			
			try
			{
				if (this.objConnection.State == ConnectionState.Closed)	
				{
					this.objConnection.Open();
				}
				sqlDataAdapter=new SqlDataAdapter(strSql,this.objConnection);
				sqlDataAdapter.Fill(dtTable);
			}
			catch (System.Data.SqlClient.SqlException myException)
			{
				blnRetValue=false;
				string strMessageText=myException.Message.ToString();
			}
			for(int i=0;i<dtTable.Rows.Count;i++)
			{
				try
				{
					intClientID=Convert.ToInt32(dtTable.Rows[i]["ClientID"].ToString());
					intPTaxYearID=Convert.ToInt32(dtTable.Rows[i]["PTaxYearID"].ToString());
					if(!this.IsStatusExist(intClientID,intPTaxYearID,"Assessment Received"))
					{
						cmd = new SqlCommand("INSERT INTO PTAXWORKFLOW (Clientid,Positionid,PTaxYearID,task,status) values (" + intClientID.ToString() + ",10," + intPTaxYearID.ToString() + ",'Assessment Received','Not Started')",this.objConnection);
						cmd.ExecuteNonQuery();
						cmd.Dispose();
						cmd=null;
					}
				}
				catch
				{
					cmd.Dispose();
					cmd=null;
                    blnRetValue = false;
					return blnRetValue;
				}
				
				
			}
			sqlDataAdapter.Dispose();
			dtTable.Dispose();
			return blnRetValue;
		}

		private bool IsStatusExist(int intClientID,int intPTaxYearID,string strStatus)
		{
			string strSql="";

			// The ids are integers written straight into the SQL, while the task text goes in as a
			// parameter; null becomes "", which matches only an empty task.
			strSql="Select ID from PTaxWorkFlow where ClientID = " + intClientID.ToString() + " And PTaxYearID = " + intPTaxYearID.ToString() + " And Task = @Task ";
			bool blnRetValue=false;

			SqlCommand cmd  = null;
			SqlDataReader objReader=null;
			
			try
			{
				if (this.objConnection.State == ConnectionState.Closed)	
				{
					this.objConnection.Open();
				}
				cmd = new SqlCommand(strSql,this.objConnection);
				cmd.Parameters.Add(new SqlParameter("@Task", SqlDbType.VarChar));
				cmd.Parameters["@Task"].Value = strStatus ?? "";
				objReader=cmd.ExecuteReader();
				// Any matching row makes the result true. On SqlException the result is false, so
				// the callers insert the task.
				while(objReader.Read())
				{
					blnRetValue=true;
				}
			}
			catch (System.Data.SqlClient.SqlException myException)
			{
				blnRetValue=false;
				string strMessageText=myException.Message.ToString();
			}
			cmd.Dispose();
			objReader.Dispose();
			objReader.Close();
			return blnRetValue;
		}

		private bool UpdatePTaxWorkFlowNewStatusPositionID()
		{
			bool blnRetValue=true;
			string strSql="";

			// Runs six renumbering updates in a fixed order on one open connection. A failure
			// stops the remaining updates, leaves the earlier ones applied and returns false.
			strSql=" update ptaxworkflow set positionid = 4 where Task = 'Further Information Requested' ";

			try
			{
				if (this.objConnection.State == ConnectionState.Closed)	
				{
					this.objConnection.Open();
				}
				SqlCommand cmd = new SqlCommand(strSql,this.objConnection);
				cmd.ExecuteNonQuery();
				cmd.Dispose();
				strSql=" update ptaxworkflow set positionid = 5 where Task = 'Draft Return Generated' ";
				SqlCommand cmd1 = new SqlCommand(strSql,this.objConnection);
				cmd1.ExecuteNonQuery();
				cmd1.Dispose();
				strSql=" update ptaxworkflow set positionid = 6 where Task = 'Sent to Client for Signing' ";
				SqlCommand cmd2 = new SqlCommand(strSql,this.objConnection);
				cmd2.ExecuteNonQuery();
				cmd2.Dispose();
				strSql=" update ptaxworkflow set positionid = 7 where Task = 'Sign Off' ";
				SqlCommand cmd3 = new SqlCommand(strSql,this.objConnection);
				cmd3.ExecuteNonQuery();
				cmd3.Dispose();
				strSql=" update ptaxworkflow set positionid = 8 where Task = 'On Hold' ";
				SqlCommand cmd4 = new SqlCommand(strSql,this.objConnection);
				cmd4.ExecuteNonQuery();
				cmd4.Dispose();
				strSql=" update ptaxworkflow set positionid = 9 where Task = 'Submitted' ";
				SqlCommand cmd5 = new SqlCommand(strSql,this.objConnection);
				cmd5.ExecuteNonQuery();
				cmd5.Dispose();
			}
			catch (System.Data.SqlClient.SqlException myException)
			{
				blnRetValue=false;
				string strMessageText=myException.Message.ToString();
			}

			return blnRetValue;
		}

		private bool UpdatePTaxWorkFlowNewStatus()
		{
			bool blnRetValue=true;
			string strSql="";

			// For each client and tax year, when 'Draft Return Generated' is 'Completed', its
			// status, staff id and completion date are copied onto 'Further Information
			// Requested'. 'Submitted' is copied onto 'On Hold' the same way.
			strSql=" Select Distinct ClientID,PTaxYearID From PTaxWorkFlow ";

			string strStatus="";
			int	intStaff=0;
			// Convert.ToDateTime(null) gives DateTime.MinValue, year 1.
			DateTime dtStatus=Convert.ToDateTime(null);
			int intClientID=0;
			int intPTaxYearID=0;


			DataTable dtTable=new DataTable();
			
			try
			{
				if (this.objConnection.State == ConnectionState.Closed)	
				{
					this.objConnection.Open();
				}
				SqlDataAdapter sqlDataAdapter=new SqlDataAdapter(strSql,this.objConnection);
				sqlDataAdapter.Fill(dtTable);
			}
			catch (System.Data.SqlClient.SqlException myException)
			{
				blnRetValue=false;
				string strMessageText=myException.Message.ToString();
			}
			for(int i=0;i<dtTable.Rows.Count;i++)
			{
				try
				{
					intClientID=Convert.ToInt32(dtTable.Rows[i]["ClientID"].ToString());
					intPTaxYearID=Convert.ToInt32(dtTable.Rows[i]["PTaxYearID"].ToString());
					strStatus=this.GetWorkFlowStatus(intClientID,intPTaxYearID,"Draft Return Generated");
					intStaff=this.GetWorkFlowStaffID(intClientID,intPTaxYearID,"Draft Return Generated");
					dtStatus=this.GetWorkFlowStatusDate(intClientID,intPTaxYearID,"Draft Return Generated");
					if(strStatus.Trim()=="Completed")
					{
						// The date is written as year/month/day without zero padding. A Completed
						// value that is NULL reads as "", falls back to year 1 and is written as
						// '1/1/1'.
						SqlCommand cmd2 = new SqlCommand("Update PTAXWORKFLOW Set status='" + strStatus.Trim() + "', StaffID=" + intStaff.ToString() + ", Completed='" + dtStatus.Year.ToString() + "/" + dtStatus.Month.ToString() + "/" + dtStatus.Day.ToString() + "' Where ClientID=" + intClientID.ToString() + " And PTaxYearID= " +intPTaxYearID.ToString() + " And Task='Further Information Requested' ",this.objConnection);
						cmd2.ExecuteNonQuery();
						cmd2.Dispose();
					}
					// The values are reset between the two tasks so the second lookup does not
					// inherit the first one's results.
					strStatus="";
					intStaff=0;
					dtStatus=this.SetDateTimeValue(null);
					strStatus=this.GetWorkFlowStatus(intClientID,intPTaxYearID,"Submitted");
					intStaff=this.GetWorkFlowStaffID(intClientID,intPTaxYearID,"Submitted");
					dtStatus=this.GetWorkFlowStatusDate(intClientID,intPTaxYearID,"Submitted");
					if(strStatus.Trim()=="Completed")
					{
						SqlCommand cmd2 = new SqlCommand("Update PTAXWORKFLOW Set status='" + strStatus.Trim() + "', StaffID=" + intStaff.ToString() + ", Completed='" + dtStatus.Year.ToString() + "/" + dtStatus.Month.ToString() + "/" + dtStatus.Day.ToString() + "' Where ClientID=" + intClientID.ToString() + " And PTaxYearID= " +intPTaxYearID.ToString() + " And Task='On Hold' ",this.objConnection);
						cmd2.ExecuteNonQuery();
						cmd2.Dispose();
					}
					
				}
				catch
				{
                    blnRetValue = false;
					return blnRetValue;
				}
			}
			return blnRetValue;
		}
		private string GetWorkFlowStatus(int intClientID,int intPTaxYearID,string strTask)
		{
			// If several rows match, the last one read wins; if none match, "" is returned, which
			// never equals "Completed".
			string strStatus="";
			SqlCommand objCmd=null;
			SqlDataReader objReader=null;
			string strSql="Select Status from PTaxWorkFlow where ClientID = " + intClientID.ToString() + " And PTaxYearID = " + intPTaxYearID.ToString() + " And Task = @Task";
			
			try
			{
				if (this.objConnection.State == ConnectionState.Closed)	
				{
					this.objConnection.Open();
				}
				objCmd = new SqlCommand(strSql,this.objConnection);
				objCmd.Parameters.Add(new SqlParameter("@Task", SqlDbType.VarChar));
				objCmd.Parameters["@Task"].Value = strTask ?? "";
				objReader=objCmd.ExecuteReader();
				while(objReader.Read())
				{
					strStatus=Convert.ToString(objReader["Status"].ToString());
				}
				objCmd.Dispose();
				objReader.Dispose();
				objReader.Close();
				objCmd=null;
				objReader=null;
				return strStatus;
			}
			catch(SqlException myException)
			{
				objCmd.Dispose();
				objReader.Dispose();
				objReader.Close();
				objCmd=null;
				objReader=null;
				return strStatus;
			}
		}
		private int GetWorkFlowStaffID(int intClientID,int intPTaxYearID,string strTask)
		{
			// A NULL StaffID reads as "" and SetIntegerValue turns it into 0; with no matching row
			// 0 is returned as well.
			int intStaffID=0;
			SqlCommand objCmd=null;
			SqlDataReader objReader=null;
			string strSql="Select StaffID from PTaxWorkFlow where ClientID = " + intClientID.ToString() + " And PTaxYearID = " + intPTaxYearID.ToString() + " And Task = @Task";
			
			try
			{
				if (this.objConnection.State == ConnectionState.Closed)	
				{
					this.objConnection.Open();
				}
				objCmd = new SqlCommand(strSql,this.objConnection);
				objCmd.Parameters.Add(new SqlParameter("@Task", SqlDbType.VarChar));
				objCmd.Parameters["@Task"].Value = strTask ?? "";
				objReader=objCmd.ExecuteReader();
				while(objReader.Read())
				{
					intStaffID=this.SetIntegerValue(objReader["StaffID"].ToString());
				}
				objCmd.Dispose();
				objReader.Dispose();
				objReader.Close();
				objCmd=null;
				objReader=null;
				return intStaffID;
			}
			catch(SqlException myException)
			{
				objCmd.Dispose();
				objReader.Dispose();
				objReader.Close();
				objCmd=null;
				objReader=null;
				return intStaffID;
			}
		}
		private DateTime GetWorkFlowStatusDate(int intClientID,int intPTaxYearID,string strTask)
		{
			// Starts at year 1 and keeps it when no row matches; a NULL or unparsable Completed
			// value also ends up at year 1 through SetDateTimeValue.
			DateTime dtStatus=Convert.ToDateTime(null);
			SqlCommand objCmd=null;
			SqlDataReader objReader=null;
			string strSql="Select Completed from PTaxWorkFlow where ClientID = " + intClientID.ToString() + " And PTaxYearID = " + intPTaxYearID.ToString() + " And Task = @Task";
			
			try
			{
				if (this.objConnection.State == ConnectionState.Closed)	
				{
					this.objConnection.Open();
				}
				objCmd = new SqlCommand(strSql,this.objConnection);
				objCmd.Parameters.Add(new SqlParameter("@Task", SqlDbType.VarChar));
				objCmd.Parameters["@Task"].Value = strTask ?? "";
				objReader=objCmd.ExecuteReader();
				while(objReader.Read())
				{
					dtStatus=this.SetDateTimeValue(objReader["Completed"].ToString());
				}
				objCmd.Dispose();
				objReader.Dispose();
				objReader.Close();
				objCmd=null;
				objReader=null;
				return dtStatus;
			}
			catch(SqlException myException)
			{
				objCmd.Dispose();
				objReader.Dispose();
				objReader.Close();
				objCmd=null;
				objReader=null;
				return dtStatus;
			}
		}

		private void lbl_Database_Click(object sender, System.EventArgs e)
		{
			// Hands reconnection to frmMain.ConnectAgain; this form does nothing further.
			frmMain.ConnectAgain();
		}

		private void UpdateAddress()
		{
			// Works on its own connection. It finds the first Address row whose four lines and
			// postcode are empty and whose city, county and country are each missing by id or by
			// name. It then points personal-info AddrID1 and AddrID2 away from that row by setting
			// them to 0. Finally, for PTAX clients it fills personal-info ids that are 0 with the
			// client's AddrID1 and AddrID3.
			SqlConnection sqlConnection=null;
			SqlCommand sqlCmd=null;
			string strExecSql="";
			SqlDataReader objReader=null;
			int intAddrID=0;
			try
			{
				sqlConnection=new SqlConnection(BriteRel.ConnectionString);
				sqlConnection.Open();
				sqlCmd=new SqlCommand();
				sqlCmd.Connection=sqlConnection;
				strExecSql="select ID from Address where ((Addr11 is null OR Addr11 ='') AND (Addr12 is null OR Addr12 ='') AND (Addr13 is null  OR Addr13 ='') AND (Addr14 is null OR Addr14 ='')) ";
				strExecSql += "AND ((CityID1 is null OR CityID1 =0) OR (City1 is null OR City1 ='')) AND ((CountyID1 is null OR CountyID1 =0)";
				strExecSql += "OR (County1 is null OR County1 ='')) AND (PostCode1 is null OR PostCode1 ='') ";
				strExecSql += "AND ((CountryID1 is null OR CountryID1 =0) OR (Country1 is null OR Country1 = ''))";
				sqlCmd.Parameters.Clear();
				sqlCmd.CommandText = strExecSql;
				objReader=sqlCmd.ExecuteReader();
				// Only the first blank address found is handled; any other blank addresses keep
				// their references.
				if(objReader.Read())
				{
					intAddrID=this.SetIntegerValue(objReader["ID"]);
				}
				objReader.Close();

				if(intAddrID>0)
				{
					sqlCmd.Parameters.Clear();
					strExecSql="UPDATE PTAXPersonalInfo " + " SET " + " AddrID1 = 0 " + " WHERE " + " AddrID1=" + intAddrID.ToString();
					sqlCmd.CommandText = strExecSql;
					sqlCmd.Parameters.Clear();
					sqlCmd.ExecuteNonQuery();

					sqlCmd.Parameters.Clear();
					strExecSql="UPDATE PTAXPersonalInfo " + " SET " + " AddrID2 = 0 " + " WHERE " + " AddrID2=" + intAddrID.ToString();
					sqlCmd.CommandText = strExecSql;
					sqlCmd.Parameters.Clear();

					sqlCmd.ExecuteNonQuery();
				}

				sqlCmd.Parameters.Clear();
				// Runs even when no blank address was found, so ids already 0 are filled from the
				// client as well.
				strExecSql="UPDATE P "+ " SET "+ " P.AddrID1 = C.AddrID1 " +	" from Client C " +	" Left join " +	" PTAXPersonalInfo P " +" on " +	" C.ID=P.ClientID " +" where " + " C.PTAXClient='Yes' and C.AddrID1 > 0 and P.AddrID1 =0 " ;
				sqlCmd.CommandText = strExecSql;
				sqlCmd.Parameters.Clear();
				sqlCmd.ExecuteNonQuery();
				sqlCmd.Parameters.Clear();
				strExecSql = "UPDATE P "+" SET "+ " P.AddrID2 = C.AddrID3 " + " from Client C " + " Left join " + " PTAXPersonalInfo P " +" on " +" C.ID=P.ClientID " +" where "  +" C.PTAXClient='Yes' and C.AddrID3 >0 and P.AddrID2 =0 " ;
				sqlCmd.CommandText = strExecSql;
				sqlCmd.Parameters.Clear();
				sqlCmd.ExecuteNonQuery(); 
				return;
			}
			catch(Exception ex)
			{
				// Any exception ends the method quietly; the finally block still disposes the
				// command and closes the connection.
				string strErr=ex.Message;
				return;
			}
			finally
			{
				if(sqlCmd!=null)
				{
					sqlCmd.Dispose();
				}
				if(sqlConnection!=null)
				{
					sqlConnection.Close();
				}
			}
		}
		private void DeleteTaxReturnGridSettings()
		{
			SqlConnection sqlConnection=null;
			SqlCommand sqlCmd=null;
			string strExecSql="";

			try
			{
				sqlConnection=new SqlConnection(BriteRel.ConnectionString);
				sqlConnection.Open();
				sqlCmd=new SqlCommand();
				sqlCmd.Connection=sqlConnection;
				// Removes only the saved layout of the client grid; other grids keep theirs.
				strExecSql="Delete from PTAXgridsettings " +
					" WHERE " +
					" GridName='grd_Client' " ;
				sqlCmd.CommandText = strExecSql;
				sqlCmd.ExecuteNonQuery();
				return;
			}
			catch(Exception ex)
			{
				string strErr=ex.Message;
				return;
			}
			finally
			{
				if(sqlCmd!=null)
				{
					sqlCmd.Dispose();
				}
				if(sqlConnection!=null)
				{
					sqlConnection.Close();
				}
			}
		}
		private void DeleteStaffGridSettings()
		{
			SqlConnection sqlConnection=null;
			SqlCommand sqlCmd=null;
			string strExecSql="";

			try
			{
				sqlConnection=new SqlConnection(BriteRel.ConnectionString);
				sqlConnection.Open();
				sqlCmd=new SqlCommand();
				sqlCmd.Connection=sqlConnection;
				// Removes only the saved layout of the staff grid.
				strExecSql="Delete from PTAXgridsettings " +
					" WHERE " +
					" GridName='grd_Staff' " ;
				sqlCmd.CommandText = strExecSql;
				sqlCmd.ExecuteNonQuery();
				return;
			}
			catch(Exception ex)
			{
				string strErr=ex.Message;
				return;
			}
			finally
			{
				if(sqlCmd!=null)
				{
					sqlCmd.Dispose();
				}
				if(sqlConnection!=null)
				{
					sqlConnection.Close();
				}
			}
		}

		private void UpdateReportSaveSettings()
		{
			SqlConnection sqlConnection=null;
			SqlCommand sqlCmd=null;
			string strExecSql="";

			try
			{
				sqlConnection=new SqlConnection(BriteRel.ConnectionString);
				sqlConnection.Open();
				sqlCmd=new SqlCommand();
				sqlCmd.Connection=sqlConnection;
				// Sets ReportSave to 'Yes' on every PTaxSettings row.
				strExecSql="UPDATE PTaxSettings " +
					" set " +
					" ReportSave ='Yes'" ;
				sqlCmd.CommandText = strExecSql;
				sqlCmd.ExecuteNonQuery();
				return;
			}
			catch(Exception ex)
			{
				string strErr=ex.Message;
				return;
			}
			finally
			{
				if(sqlCmd!=null)
				{
					sqlCmd.Dispose();
				}
				if(sqlConnection!=null)
				{
					sqlConnection.Close();
				}
			}
		}

		private void UpdatePayeOrderNo()
		{
			SqlConnection sqlConnection=null;
			SqlCommand sqlCmd=null;
			string strExecSql="";
			DataTable dtEmployments = new DataTable();
			try
			{
				// Numbers the employment rows that have OrderNo 0 from 1 upward within each client
				// and tax year, following the ORDER BY. Example: rows for client 5 year 3, client
				// 5 year 3, then client 5 year 4 get 1, 2 and 1.
				strExecSql="SELECT ClientID ,PTAXYearID " +
					" ,indicatorselforspouse ,empp1number ,amtit ,typeincome ,s825cincome ,s825crelief ,s825cafterded ,s825cindicatoryes , " +
					" s825cindicatorno ,s825noofdays ,rdcredit ,rdunused ,empincomeforusc ,uscdeducted ,bankbonusreceived ,totalpayededisrefund , " +
					" uscdedisrefund ,totalpayededucted ,paymentfrequency ,indicatorweek53 ,foreigntaxintreatystate ,nonrefundableforeigntax " +				
					" from PTAXEmployments Where OrderNo = 0 ORDER BY ClientID,PTAXYearID" ;

				sqlConnection=new SqlConnection(BriteRel.ConnectionString);
				SqlDataAdapter sqlData=new SqlDataAdapter(strExecSql, sqlConnection);
				// Fill opens the closed connection and closes it again, so it is opened explicitly
				// below for the updates.
				sqlData.Fill(dtEmployments);
				sqlData.Dispose();

				// Each row is found again by comparing every listed column; a NULL column matches
				// the empty string or zero that SetString and SetDoubleValue produce from DBNull.
				// Rows that agree on all compared columns are all updated by each matching
				// statement, so they end up with the later number.
				strExecSql = "UPDATE PTAXEmployments " + " SET" + " OrderNo=@OrderNo " +
					" Where ClientID=@ClientID and PTaxYearID=@PTaxYearID and (indicatorselforspouse =@indicatorselforspouse or (indicatorselforspouse is null and @indicatorselforspouse='')) and (empp1number=@empp1number or (empp1number is null and @empp1number='')) and (amtit=@amtit or (amtit is null and @amtit=0)) and (typeincome=@typeincome or (typeincome is null and @typeincome='')) and (s825cincome=@s825cincome or (s825cincome is null and @s825cincome=0)) and (s825crelief=@s825crelief or (s825crelief is null and @s825crelief=0)) and (s825cafterded=@s825cafterded or (s825cafterded is null and @s825cafterded=0)) and (s825cindicatoryes=@s825cindicatoryes or (s825cindicatoryes is null and @s825cindicatoryes='')) and " +
					" (s825cindicatorno=@s825cindicatorno or (s825cindicatorno is null and @s825cindicatorno='')) and (s825noofdays=@s825noofdays or (s825noofdays is null and @s825noofdays=0)) and (rdcredit=@rdcredit or (rdcredit is null and @rdcredit=0)) and (rdunused=@rdunused or (rdunused is null and @rdunused=0)) and (empincomeforusc=@empincomeforusc or (empincomeforusc is null and @empincomeforusc=0)) and (uscdeducted=@uscdeducted or (uscdeducted is null and @uscdeducted=0)) and (bankbonusreceived=@bankbonusreceived or (bankbonusreceived is null and @bankbonusreceived='')) and (totalpayededisrefund=@totalpayededisrefund or (totalpayededisrefund is null and @totalpayededisrefund='')) and " +
					" (uscdedisrefund=@uscdedisrefund or (uscdedisrefund is null and @uscdedisrefund='')) and (totalpayededucted=@totalpayededucted or (totalpayededucted is null and @totalpayededucted=0)) and (paymentfrequency=@paymentfrequency or (paymentfrequency is null and @paymentfrequency=0)) and (indicatorweek53=@indicatorweek53 or (indicatorweek53 is null and @indicatorweek53='')) and (foreigntaxintreatystate=@foreigntaxintreatystate or (foreigntaxintreatystate is null and @foreigntaxintreatystate=0)) and (nonrefundableforeigntax=@nonrefundableforeigntax or (nonrefundableforeigntax is null and @nonrefundableforeigntax=0))  " ;

				sqlCmd = new SqlCommand();
				sqlConnection.Open();
				sqlCmd.Connection=sqlConnection;
				int i=0;
				int intclient=0;
				int intPTaxYearID=0;
				foreach (DataRow row in dtEmployments.Rows)
				{
					// A change of client or tax year from the previous row restarts the count at
					// 1. The trackers start at 0, so a first row with client 0 and year 0 would
					// keep number 0.
					if(intclient!= this.SetIntegerValue(row["ClientID"]))
						i=1;
					if(intPTaxYearID!= this.SetIntegerValue(row["PTaxYearID"]))
						i=1;
					sqlCmd.Parameters.Clear();
					sqlCmd.CommandText = strExecSql;
					AddIntParameter(sqlCmd, "@OrderNo", i);
					AddIntParameter(sqlCmd, "@ClientID", this.SetIntegerValue(row["ClientID"]));
					AddIntParameter(sqlCmd, "@PTaxYearID", this.SetIntegerValue(row["PTaxYearID"]));
					AddCharParameter(sqlCmd, "@indicatorselforspouse",  this.SetString(row["indicatorselforspouse"]));
					AddCharParameter(sqlCmd, "@empp1number", this.SetString(row["empp1number"]));
					AddDblParameter(sqlCmd, "@amtit", this.SetDoubleValue(row["amtit"]));
					AddCharParameter(sqlCmd, "@typeincome",  this.SetString(row["typeincome"]));
					AddDblParameter(sqlCmd, "@s825cincome", this.SetDoubleValue(row["s825cincome"]));
					AddDblParameter(sqlCmd, "@s825crelief", this.SetDoubleValue(row["s825crelief"]));
					AddDblParameter(sqlCmd, "@s825cafterded", this.SetDoubleValue(row["s825cafterded"]));
					AddCharParameter(sqlCmd, "@s825cindicatoryes",  this.SetString(row["s825cindicatoryes"]));
					AddCharParameter(sqlCmd, "@s825cindicatorno",  this.SetString(row["s825cindicatorno"]));
					AddIntParameter(sqlCmd, "@s825noofdays", this.SetIntegerValue(row["s825noofdays"]));
					AddDblParameter(sqlCmd, "@rdcredit", this.SetDoubleValue(row["rdcredit"]));
					AddDblParameter(sqlCmd, "@rdunused", this.SetDoubleValue(row["rdunused"]));
					AddDblParameter(sqlCmd, "@empincomeforusc", this.SetDoubleValue(row["empincomeforusc"]));
					AddDblParameter(sqlCmd, "@uscdeducted", this.SetDoubleValue(row["uscdeducted"]));
					AddCharParameter(sqlCmd, "@bankbonusreceived",  this.SetString(row["bankbonusreceived"]));
					AddCharParameter(sqlCmd, "@totalpayededisrefund",  this.SetString(row["totalpayededisrefund"]));
					AddCharParameter(sqlCmd, "@uscdedisrefund",  this.SetString(row["uscdedisrefund"]));
					AddDblParameter(sqlCmd, "@totalpayededucted", this.SetDoubleValue(row["totalpayededucted"]));
					AddIntParameter(sqlCmd, "@paymentfrequency", this.SetIntegerValue(row["paymentfrequency"]));
					AddCharParameter(sqlCmd, "@indicatorweek53",  this.SetString(row["indicatorweek53"]));
					AddDblParameter(sqlCmd, "@foreigntaxintreatystate", this.SetDoubleValue(row["foreigntaxintreatystate"]));
					AddDblParameter(sqlCmd, "@nonrefundableforeigntax", this.SetDoubleValue(row["nonrefundableforeigntax"]));
					sqlCmd.ExecuteNonQuery();

					// The current keys are remembered so the next row can tell whether it starts a
					// new group.
					intclient=this.SetIntegerValue(row["ClientID"]);
					intPTaxYearID=this.SetIntegerValue(row["PTaxYearID"]);
					i++;
				}
				sqlConn.Close();
				sqlCmd.Dispose();
				return;
			}
			catch
			{
				return;
			}
			finally
			{
				if(sqlCmd!=null)
				{
					sqlCmd.Dispose();
				}
				if(sqlConnection!=null)
				{
					sqlConnection.Close();
				}
			}
		}

		private string SetString(object obj)
		{
			// Convert.ToString gives "" for both null and DBNull, which the matching clause in
			// UpdatePayeOrderNo relies on.
			string strVal="";
			try
			{
				strVal=Convert.ToString(obj);
			}
			catch
			{
			}
			return strVal;
		}


	}
}
