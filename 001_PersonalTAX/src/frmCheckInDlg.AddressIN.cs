/*
 * Copies records from a portable PTAX file into the local SQL Server database and supports the
 * form that picks and checks that file. Addresses are looked up by ID in the portable address
 * table and matched by text against the local address table, and only unmatched ones are inserted.
 * Entity types and dividends are loaded by merging an extracted XML file into a DataSet already
 * filled from the target table, so the file's rows follow the existing ones. The form fields
 * objConnection, objCommand and objReader are shared by several methods, and the two-argument
 * parameter helpers write into objCommand, so it must be assigned before they are called.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using System.IO;
using DevExpress.XtraReports.UI;

namespace Personal_TAX
{
	public partial class frmCheckInDlg : Personal_TAX.frm_Master
	{

		/// <summary>
		/// Maps an address ID from the portable file to a local address ID: it returns the ID of a
		/// local row with identical text, or else inserts a new row and returns its identity. The
		/// connection is opened here if closed but is left open for the caller.
		/// </summary>
		private int AddressIN(int intAddress, System.Data.SqlClient.SqlConnection objConnection)
		{
			bool boolRecordExist = false;
			string strCriterial = "";
			string strAddr11 = "";
			string strAddr12 = "";
			string strAddr13 = "";
			string strAddr14 = "";
			int intCityID1 = 0;
			string strCity1 = "";
			int intCountyID1 = 0;
			string strCounty1 = "";
			string strPostCode1 = "";
			int intCountryID1 = 0;
			string strCountry1 = "";
			string strAssigned = "";

			// Only the first matching portable row is used; if none matches, every field stays
			// empty or 0 and the lookup below searches for a blank address.
			DataRow[] rows =dtblPortableAddress.Select("ID = " + intAddress.ToString());

			for (int i = 0; i < rows.Length; i++)
			{
				DataRow row = rows[i];

				strAddr11 = row["Addr11"].ToString().Trim();
				strAddr12 = row["Addr12"].ToString().Trim();
				strAddr13 = row["Addr13"].ToString().Trim();
				strAddr14 = row["Addr14"].ToString().Trim();
				// These ID columns must hold numbers, because Convert.ToInt32 throws on DBNull.
				intCityID1 = Convert.ToInt32(row["CityID1"]);
				strCity1 = row["City1"].ToString().Trim();
				intCountyID1 = Convert.ToInt32(row["CountyID1"]);
				strCounty1 = row["County1"].ToString().Trim();            
				strPostCode1 = row["PostCode1"].ToString().Trim();
				intCountryID1 = Convert.ToInt32(row["CountryID1"]);
				strCountry1 = row["Country1"].ToString().Trim();
				strAssigned = row["Assigned"].ToString().Trim();
				break;
			}

			// The doubling is needed because these values are pasted into the DataTable.Select
			// filter built below, where an unpaired single quote would end the literal early. The
			// insert parameters get the text back with single quotes.
			strAddr11 = strAddr11.Replace("'", "''");//重要
			strAddr12 = strAddr12.Replace("'", "''");//重要
			strAddr13 = strAddr13.Replace("'", "''");//重要
			strAddr14 = strAddr14.Replace("'", "''");//重要
			strCity1 = strCity1.Replace("'", "''");//重要
			strCounty1 = strCounty1.Replace("'", "''");//重要
			strPostCode1 = strPostCode1.Replace("'", "''");//重要

			// Each ID above 0 is translated to its local equivalent by CityIN, CountyIN or
			// CountryIN; a 0 is left as 0 and stored as is.
			if (intCityID1 > 0)
			{
				intCityID1 = CityIN(intCityID1,objConnection);
			}

			if (intCountyID1 > 0)
			{
				intCountyID1 = CountyIN(intCountyID1,objConnection);
			}

			if (intCountryID1 > 0)
			{
				intCountryID1 = CountryIN(intCountryID1,objConnection);
			}

			// The match is on text columns only, not on the translated IDs. Country1 is doubled
			// inline because it was not doubled above. Example: a portable "O'Neill Road" becomes
			// Addr11 = 'O''Neill Road' in the filter.
			strCriterial = "Addr11 = " + "'" +  strAddr11  + "'" 
				+ " and " + "Addr12 = " + "'" +  strAddr12 + "'" 
				+ " and " + "Addr13 = " + "'" +  strAddr13 + "'" 
				+ " and " + "Addr14 = " + "'" +  strAddr14 + "'" 
				+ " and " + "City1 = " + "'" +  strCity1 + "'" 
				+ " and " + "County1 = " + "'" +  strCounty1 + "'" 
				+ " and " + "PostCode1 = " + "'" +  strPostCode1 + "'" 
				+ " and Country1 = " + "'" +  strCountry1.Replace("'", "''") + "'" 
				;

			rows =dtblDatabaseAddress.Select(strCriterial);
		
			for (int i = 0; i < rows.Length; i++)
			{
				// The first local match wins; its ID replaces the portable ID that came in.
				intAddress = Convert.ToInt32(rows[i]["ID"]);
				boolRecordExist = true;
				break;
			}

			if (!boolRecordExist)
			{
				try
				{
					if (objConnection.State == ConnectionState.Closed)
					{
						objConnection.Open();
					}

					objCommand = new SqlCommand();
					objCommand.Connection = objConnection;

					// The trailing select returns the new row's identity, which the reader loop
					// below reads into intAddress.
					objCommand.CommandText = "insert into address (RefID,addr11,addr12,addr13,addr14,cityid1,city1,countyid1,county1,postcode1,countryid1,country1,assigned) values(@RefID, @addre11, @addre12, @addre13, @addre14, @cityide1, @citye1, @countyide1, @countye1, @postcodee1, @countryide1, @countrye1,@assignede) select @@identity as id";
				    
					// RefID is a fresh random number and is not taken from the portable row.
					this.AddIntParameter(objCommand,"@RefID", AddressGenerateID());
					// Undoing the doubling gives back the original text; a value that held two
					// quotes in a row is doubled to four and then restored to two.
					this.AddCharParameter(objCommand,"@addre11", strAddr11.Replace("''", "'"));
					this.AddCharParameter(objCommand,"@addre12", strAddr12.Replace("''", "'"));
					this.AddCharParameter(objCommand,"@addre13", strAddr13.Replace("''", "'"));
					this.AddCharParameter(objCommand,"@addre14", strAddr14.Replace("''", "'"));
					this.AddIntParameter(objCommand,"@cityide1", intCityID1);
					this.AddCharParameter(objCommand,"@citye1", strCity1.Replace("''", "'"));
					this.AddIntParameter(objCommand,"@countyide1", intCountyID1);
					this.AddCharParameter(objCommand,"@countye1", strCounty1.Replace("''", "'"));
					this.AddCharParameter(objCommand,"@postcodee1", strPostCode1.Replace("''", "'"));
					// Assigned and Country1 were never doubled, so they are passed unchanged.
					this.AddCharParameter(objCommand,"@assignede", strAssigned);
					this.AddIntParameter(objCommand,"@countryide1",intCountryID1);
					this.AddCharParameter(objCommand,"@countrye1", strCountry1);

					objReader = objCommand.ExecuteReader();
					while(objReader.Read())
					{
						intAddress = Convert.ToInt32(objReader["id"].ToString());
					}
					objReader.Close();
					objCommand.Dispose();
				}
				catch (Exception emp)
				{
					// On failure the message is shown and the error is passed on to the caller.
					RelateMessage.MsgInformation(emp.ToString());
					throw;
				}
			}
			return intAddress;
		}


		/// <summary>
		/// Returns a random integer from 1 to 99,999,998, because the upper bound of Random.Next is
		/// exclusive. A new Random is created on each call.
		/// </summary>
		private int AddressGenerateID()
		{
			Random random = new Random();//根据当前时间播下随机数种子
			int lkl = 0;//用来接收随机数
			lkl = random.Next(1,99999999);//求得随机数的值

			return lkl;
		}

		/// <summary>
		/// Checks the chosen path before import: it must be non-blank after trimming and must name
		/// an existing file. The first failure shows a message and returns false.
		/// </summary>
		private bool ValidAll()
		{
			bool valid = true;

			if (this.txt_FileName.Text.ToString().Trim() == "" )
			{
				RelateMessage.MsgEnter("File Name");
				return false;
			}

			if (!File.Exists(this.txt_FileName.Text.ToString().Trim()))
			{
				RelateMessage.MsgInformation("File not found");
				return false;
			}
		           
			return valid;
		}


		/// <summary>
		/// Returns whether a RAPFormatVersion row exists for the master whose description is
		/// strMasterDesc and for strVersion. As a side effect it stores the master's ID in the
		/// intMaster field, even when no version row is found. A null description or version is
		/// treated as an empty string.
		/// </summary>
		private bool VersionExists()
		{
			bool boolExists = true;


			this.intMaster = RelateFunctions.GetIntFieldValue("RAPMaster", "ID", " Where description='" + (strMasterDesc ?? "").Replace("'", "''") + "'");

			// A count of 0 or less means the version is absent.
			if(RelateFunctions.GetRecordCount("RAPFormatVersion", " where masterid=" + this.intMaster.ToString() + " and version='" + (strVersion ?? "").Replace("'", "''") + "'")<=0)
			{
				boolExists = false;
			}

			return boolExists;
		}


		/// <summary>
		/// Adds an Int parameter to the objCommand field, so objCommand must already be assigned.
		/// Adding a name twice to the same command without clearing it fails in the parameter
		/// collection.
		/// </summary>
		private void AddIntParameter(string strParameterName, int intValue)
		{
			this.objCommand.Parameters.Add(new System.Data.SqlClient.SqlParameter(strParameterName,System.Data.SqlDbType.Int));
			this.objCommand.Parameters[strParameterName].Value = intValue;
		}

		/// <summary>
		/// Adds a VarChar parameter to the objCommand field, with the same precondition as the Int
		/// helper.
		/// </summary>
		private void AddCharParameter(string strParameterName, string strValue)
		{
			this.objCommand.Parameters.Add(new System.Data.SqlClient.SqlParameter(strParameterName,System.Data.SqlDbType.VarChar));
			this.objCommand.Parameters[strParameterName].Value = strValue;
		}

		/// <summary>
		/// Adds a DateTime parameter to the objCommand field; a date that formats as 1 January of
		/// year 1 is sent as DBNull instead of a date.
		/// </summary>
		private void AddDateParameter(string strParameterName, System.DateTime dtValue)
		{
			this.objCommand.Parameters.Add(new System.Data.SqlClient.SqlParameter(strParameterName,System.Data.SqlDbType.DateTime));

			if(dtValue.ToString("dd/MM/yyyy")=="01/01/0001")
				this.objCommand.Parameters[strParameterName].Value = System.DBNull.Value;
			else
				this.objCommand.Parameters[strParameterName].Value = dtValue;
		}

		/// <summary>
		/// Lets the user choose the portable file: encrypted mode shows only .ptenc files,
		/// otherwise only .ptax files.
		/// </summary>
		private void relateLabel1_Click(object sender, System.EventArgs e)
		{
			if (boolEncrypted == true)
			{
				fileDlg_OpenFileName.Filter = "PTAX Files[*.ptenc]|*.ptenc";
			}
			else
			{
				fileDlg_OpenFileName.Filter = "PTAX Files[*.ptax]|*.ptax";
			}

			fileDlg_OpenFileName.ShowDialog();

			// The dialog result is not checked, so the text box takes whatever FileName holds
			// after the dialog closes.
			this.txt_FileName.Text = this.fileDlg_OpenFileName.FileName;
		}

		/// <summary>
		/// Returns the largest id in strTableName filtered by strQuery, or 0 when no rows match.
		/// Example: "Client" and " where NameID=5" run select max(id) as MaxID from Client  where
		/// NameID=5. The query uses its own new connection and the shared objReader field.
		/// </summary>
		private int GetMaxID(string strTableName, string strQuery)
		{
			int intID = 0;
			SqlConnection conn = new SqlConnection(BriteRel.ConnectionString);
			if (conn.State == System.Data.ConnectionState.Closed)
			{
				conn.Open();
			}

			SqlCommand commandExist = new SqlCommand();
			commandExist.Connection = conn;
			commandExist.CommandText = " select max(id) as MaxID from " + strTableName + " " + strQuery ;
			objReader = commandExist.ExecuteReader();

			if (objReader.Read())
			{
				// MAX over no rows yields NULL, which leaves intID at 0.
				if (!System.Convert.IsDBNull(objReader["MaxID"]))
				{
					intID = Convert.ToInt32(objReader["MaxID"].ToString());
				}
			}
			objReader.Close();//reader对象只能close，因为close有dispose功能，在close之后就会dispose.
			return intID;
		}

		/// <summary>
		/// Same file picker as relateLabel1_Click, but it starts in the backup check-out folder
		/// when that path is set and the folder exists.
		/// </summary>
		private void lbl_PortableData_Click(object sender, System.EventArgs e)
		{
			if (boolEncrypted == true)
			{
				fileDlg_OpenFileName.Filter = "PTAX Files[*.ptenc]|*.ptenc";
			}
			else
			{
				fileDlg_OpenFileName.Filter = "PTAX Files[*.ptax]|*.ptax";
			}

			if ((RelateFunctions.GetBackupCheckOutPath() != "") && (Directory.Exists(RelateFunctions.GetBackupCheckOutPath())))
			{
					fileDlg_OpenFileName.InitialDirectory = RelateFunctions.GetBackupCheckOutPath();
			}

			fileDlg_OpenFileName.ShowDialog();
           
			this.txt_FileName.Text = this.fileDlg_OpenFileName.FileName;
		}

		/// <summary>
		/// Resolves the entity type of the imported client to a local EntityType ID and inserts the
		/// type when no local row has its description. It returns 0 when extraction gives no file
		/// name.
		/// </summary>
		private int InsertNewEntityType()
		{
			string strDataFileName = Extract4();

			if (strDataFileName.Trim() == "")
			{
				return 0;
			}

			System.Data.SqlClient.SqlConnection cnn = new System.Data.SqlClient.SqlConnection();
			System.Data.SqlClient.SqlCommand cmd = null;
			cnn.ConnectionString = BriteRel.ConnectionString;
			cnn.Open();

			System.Data.SqlClient.SqlDataAdapter dtAdp = new SqlDataAdapter("Select * from EntityType", cnn);
			System.Data.DataSet ds = new DataSet();
			// The table is filled first so that the row count marks where the file's rows begin
			// after ReadXml appends them. Example: 12 local types occupy rows 0 to 11, so the
			// file's first row is read at index 12.
			dtAdp.Fill(ds);

			int intCount = ds.Tables[0].Rows.Count;
			DataRow dr = ds.Tables[0].NewRow();
			
			ds.ReadXml(strDataFileName);

			int intCount1 = ds.Tables[0].Rows.Count;
			int intEntityTypeID = RelateFunctions.GetEntityTypeIDByDescription(ds.Tables[0].Rows[intCount]["Description"].ToString());

			string strEntityDescriptionCopy = "";
			int   intCopyOfIDCopy = 0;

			try
			{
				// When the file's type is a copy of another, the copied type's description is
				// looked up locally. It is kept only if it contains "Individual" or "Sole Trader";
				// otherwise, or when the description is blank, the local "Individual" type is
				// used. Any error here leaves intCopyOfIDCopy at 0.
				if (SetIntegerValue(ds.Tables[0].Rows[intCount]["CopyOfID"]) > 0)
				{
					strEntityDescriptionCopy = RelateFunctions.GetStringFieldValue("EntityType","Description", "Where ID =" + SetIntegerValue(ds.Tables[0].Rows[intCount]["CopyOfID"]).ToString());

					if (strEntityDescriptionCopy.Trim().Length > 0)
					{

						if ((strEntityDescriptionCopy.IndexOf("Individual") >= 0) || (strEntityDescriptionCopy.IndexOf("Sole Trader") >= 0) )
						{
							intCopyOfIDCopy = RelateFunctions.GetEntityTypeIDByDescription(strEntityDescriptionCopy);
						}
						else
						{
							intCopyOfIDCopy = RelateFunctions.GetEntityTypeIDByDescription("Individual");
						}
					}
					else
					{
						intCopyOfIDCopy = RelateFunctions.GetEntityTypeIDByDescription("Individual");
					}
				}
			}
			catch
			{
			}

			if (intEntityTypeID == 0)
			{
				string strSQL = "";

				objConnection = new SqlConnection(BriteRel.ConnectionString);
				objConnection.Open();
				cmd = new System.Data.SqlClient.SqlCommand();
				cmd.Connection = objConnection;

				// The identity from the trailing select is discarded by ExecuteNonQuery, so the
				// new ID is fetched again by description further down.
				strSQL = "insert into EntityType (description,CopyOfID) values(@descriptions,@CopyOfID)  select @@identity as id"; 			    

				this.AddCharParameter(cmd, "@Descriptions",ds.Tables[0].Rows[intCount]["Description"].ToString());
				this.AddIntParameter(cmd, "@CopyOfID", intCopyOfIDCopy);

				cmd.CommandText = strSQL; ;
				cmd.ExecuteNonQuery();
				cmd.Parameters.Clear();

				intEntityTypeID = RelateFunctions.GetEntityTypeIDByDescription(ds.Tables[0].Rows[intCount]["Description"].ToString());

				cmd.Dispose();
				objConnection.Close();
				objConnection.Dispose();
			}
			return intEntityTypeID;
		}

        /// <summary>
        /// Does the same as InsertNewEntityType but extracts the XML with the given key, and it
        /// deletes the extracted file once the copy-of lookup is done.
        /// </summary>
        private int InsertNewEntityTypeWithKey(string Key)
		{
			string strDataFileName = Extract4WithKey(Key);

			if (strDataFileName.Trim() == "")
			{
				return 0;
			}

			System.Data.SqlClient.SqlConnection cnn = new System.Data.SqlClient.SqlConnection();
			System.Data.SqlClient.SqlCommand cmd = null;
			cnn.ConnectionString = BriteRel.ConnectionString;
			cnn.Open();

			System.Data.SqlClient.SqlDataAdapter dtAdp = new SqlDataAdapter("Select * from EntityType", cnn);
			System.Data.DataSet ds = new DataSet();
			dtAdp.Fill(ds);

			int intCount = ds.Tables[0].Rows.Count;
			DataRow dr = ds.Tables[0].NewRow();
			
			ds.ReadXml(strDataFileName);

			int intCount1 = ds.Tables[0].Rows.Count;
			int intEntityTypeID = RelateFunctions.GetEntityTypeIDByDescription(ds.Tables[0].Rows[intCount]["Description"].ToString());

			string strEntityDescriptionCopy = "";
			int   intCopyOfIDCopy = 0;

			try
			{
				if (SetIntegerValue(ds.Tables[0].Rows[intCount]["CopyOfID"]) > 0)
				{
					strEntityDescriptionCopy = RelateFunctions.GetStringFieldValue("EntityType","Description", "Where ID =" + SetIntegerValue(ds.Tables[0].Rows[intCount]["CopyOfID"]).ToString());

					if (strEntityDescriptionCopy.Trim().Length > 0)
					{
                        if ((strEntityDescriptionCopy.IndexOf("Individual") >= 0) || (strEntityDescriptionCopy.IndexOf("Sole Trader") >= 0))
						{
							intCopyOfIDCopy = RelateFunctions.GetEntityTypeIDByDescription(strEntityDescriptionCopy);
						}
						else
						{
							intCopyOfIDCopy = RelateFunctions.GetEntityTypeIDByDescription("Individual");
						}
					}
					else
					{
						intCopyOfIDCopy = RelateFunctions.GetEntityTypeIDByDescription("Individual");
					}
				}
			}
			catch
			{
			}
            finally
            {
                // Deleting here is possible because the rows are already held in ds; the insert
                // below reads from ds, not from the file.
                System.IO.File.Delete(strDataFileName);
            }

			if (intEntityTypeID == 0)
			{
				string strSQL = "";

				objConnection = new SqlConnection(BriteRel.ConnectionString);
				objConnection.Open();
				cmd = new System.Data.SqlClient.SqlCommand();
				cmd.Connection = objConnection;

				strSQL = "insert into EntityType (description,CopyOfID) values(@descriptions,@CopyOfID)  select @@identity as id"; 			    

				this.AddCharParameter(cmd, "@Descriptions",ds.Tables[0].Rows[intCount]["Description"].ToString());
				this.AddIntParameter(cmd, "@CopyOfID", intCopyOfIDCopy);

				cmd.CommandText = strSQL; ;
				cmd.ExecuteNonQuery();
				cmd.Parameters.Clear();

				intEntityTypeID = RelateFunctions.GetEntityTypeIDByDescription(ds.Tables[0].Rows[intCount]["Description"].ToString());

				cmd.Dispose();
				objConnection.Close();
				objConnection.Dispose();
			}
			return intEntityTypeID;
		}

		/// <summary>
		/// Inserts one Client row from the imported row dt, linked to the local Name record
		/// intNameID. Errors are shown but not thrown.
		/// </summary>
		private void InsertNewClient(DataRow dt, int intNameID)
		{
			string strSQL = "";

			try
			{
                objConnection = new SqlConnection(BriteRel.ConnectionString);
				objConnection.Open();
				objCommand = new System.Data.SqlClient.SqlCommand();
                objCommand.Connection = objConnection;

                // OfficeID appears in the column list, the value list and the parameters only when
                // BriteRel.UseOffice is set; these three places must change together.
                strSQL = "INSERT INTO Client (RefID,\tCode, NameID, EntityTypeID, ClientType, PersonalName, FileAs, TitleID, SuffixID, Title,\tFirstName, MiddleName, LastName, Suffix, Gender, StatusID, FormalSalutation, InformalSalutation, CreatedBy, CreatedOn, LastChangedBy, LastChangedOn, contact1id, contact2id, GroupFeesLimit, PTAXClient, ";

				if (BriteRel.UseOffice)
				{
					strSQL += "OfficeID, ";
				}

                strSQL += "PTAXPartnerID, PTAXManagerID, PTAXLeadStaffID,BusinessTypeID,Password) VALUES (@RefID, @Code, @NameID, @EntityTypeID,@ClientType, @PersonalName, @FileAs, @TitleID, @SuffixID, @Title, @FirstName, @MiddleName, @LastName, @Suffix, @Gender, @statusid, @FormalSalutation, @InformalSalutation, @CreatedBy, @CreatedOn, @LastChangedBy, @LastChangedOn, @contact1id, @contact2id, @GroupFeesLimit, @PTAXClient, ";

				if (BriteRel.UseOffice)
				{
					strSQL += "@OfficeID, ";
				}
				strSQL += "@PTAXPartnerID, @PTAXManagerID, @PTAXLeadStaffID,@BusinessTypeID,@Password) SELECT @@IDENTITY AS ID"; 			    
                
				objCommand.CommandText = strSQL;
				this.AddIntParameter("@RefID",SetIntegerValue(dt["RefID"].ToString()));
				this.AddCharParameter("@Code",dt["Code"].ToString());
				this.AddIntParameter("@NameID",intNameID);
				this.AddIntParameter("@EntityTypeID",SetIntegerValue(dt["EntityTypeID"].ToString()));
                this.AddCharParameter("@ClientType", dt["ClientType"].ToString());
				
				this.AddCharParameter("@FileAs",dt["FileAs"].ToString().Trim());
				this.AddCharParameter("@PersonalName",dt["PersonalName"].ToString().Trim());
				this.AddIntParameter("@TitleID",SetIntegerValue(dt["TitleID"].ToString())); 
				this.AddIntParameter("@SuffixID",SetIntegerValue(dt["SuffixID"].ToString()));
				
                // Contact IDs and GroupFeesLimit are always stored as 0 rather than copied from
                // the file.
                this.AddIntParameter("@contact1id", 0);

                this.AddIntParameter("@contact2id", 0);
                
                this.AddCharParameter("@Title",dt["Title"].ToString().Trim());
				this.AddCharParameter("@FirstName",dt["FirstName"].ToString().Trim());
				this.AddCharParameter("@MiddleName",dt["MiddleName"].ToString().Trim());
				this.AddCharParameter("@LastName",dt["LastName"].ToString().Trim());
				this.AddCharParameter("@Suffix",dt["Suffix"].ToString().Trim());
				this.AddCharParameter("@Gender",dt["Gender"].ToString().Trim());
				this.AddCharParameter("@FormalSalutation",dt["FormalSalutation"].ToString().Trim());
				this.AddCharParameter("@InformalSalutation",dt["InformalSalutation"].ToString().Trim());
				this.AddIntParameter("@CreatedBy", SetIntegerValue(dt["CreatedBy"].ToString()));
				this.AddDateParameter("@CreatedOn", SetDateTimeValue(dt["CreatedOn"].ToString()));
				this.AddIntParameter("@LastChangedBy", SetIntegerValue(dt["LastChangedBy"].ToString()));

				// Status codes 65 and 67 from the file are mapped to the local IDs of the "Active"
				// and "Closed" ClientStatus rows; any other code, and any error in the lookup,
				// becomes "Active".
				if (SetIntegerValue(dt["StatusID"]) == 65 || SetIntegerValue(dt["StatusID"]) == 67)
				{
					try
					{
						int sts = 0;

						if (SetIntegerValue(dt["StatusID"]) == 65)
						{
							sts = RelateFunctions.GetID("ClientStatus", "Description", "Active");
						}

						if (SetIntegerValue(dt["StatusID"]) == 67)
						{
							sts = RelateFunctions.GetID("ClientStatus", "Description", "Closed");
						}
						this.AddIntParameter("@statusid", sts);
					}
					catch
					{
						this.AddIntParameter("@statusid", RelateFunctions.GetID("ClientStatus", "Description", "Active"));
					}
				}
				else
				{
					this.AddIntParameter("@statusid", RelateFunctions.GetID("ClientStatus", "Description", "Active"));
				}

				this.AddDateParameter("@LastChangedOn", SetDateTimeValue(dt["LastChangedOn"].ToString()));
				this.AddIntParameter("@GroupFeesLimit", 0);

				if(BriteRel.UseOffice)
				{
					this.AddIntParameter("@OfficeID", SetIntegerValue(dt["OfficeID"].ToString()));
				}
				
				this.AddIntParameter("@PTAXPartnerID", SetIntegerValue(dt["PTAXPartnerID"].ToString()));
				this.AddIntParameter("@PTAXManagerID", SetIntegerValue(dt["PTAXManagerID"].ToString()));
				this.AddIntParameter("@PTAXLeadStaffID", SetIntegerValue(dt["PTAXLeadStaffID"].ToString()));
				this.AddIntParameter("@BusinessTypeID", SetIntegerValue(dt["BusinessTypeID"].ToString()));
				
				this.AddCharParameter("@Password", dt["Password"].ToString().Trim());
                this.AddCharParameter("@PTAXClient", dt["PTAXClient"].ToString().Trim());
				
                // The identity selected at the end of the SQL is discarded. An error is shown, and
                // the caller then finds no client with the file's code and stops.
                objCommand.ExecuteNonQuery();
				objCommand.Parameters.Clear();
			}
			catch (Exception emp)
			{
				RelateMessage.MsgInformation(emp.ToString());
			}
		}

		/// <summary>
		/// Inserts a Name row in which only Name is filled; the titles, suffixes and texts are
		/// blank or 0, and both timestamps are the current time. Any error is swallowed, so the
		/// caller gets no sign of failure.
		/// </summary>
		private void InsertNewClientName(string strclientName)
		{
			string strSQL = "";

			try
			{
				objConnection = new SqlConnection(BriteRel.ConnectionString);
				objConnection.Open();
				objCommand = new System.Data.SqlClient.SqlCommand();
                objCommand.Connection = objConnection;

				strSQL = "INSERT INTO Name (Name, TitleID, SuffixID, Title, FirstName, MiddleName, LastName, Suffix, Gender, FormalSalutation, InformalSalutation, NameUsedBy, CreatedBy, CreatedOn, LastChangedBy, LastChangedOn) VALUES (@Name, @TitleID, @SuffixID, @Title, @FirstName, @MiddleName, @LastName, @Suffix, @Gender, @FormalSalutation, @InformalSalutation, @NameUsedBy, @CreatedBy, @CreatedOn, @LastChangedBy, @LastChangedOn) SELECT @@IDENTITY AS ID"; 			    
                
				objCommand.CommandText = strSQL;
				this.AddCharParameter("@Name",strclientName.Trim());
				this.AddIntParameter("@TitleID",0);
				this.AddIntParameter("@SuffixID",0);
				
				this.AddCharParameter("@Title","");
				this.AddCharParameter("@FirstName","");
				this.AddCharParameter("@MiddleName","");
				this.AddCharParameter("@LastName","");
				this.AddCharParameter("@Suffix","");
				this.AddCharParameter("@Gender","");
				this.AddCharParameter("@FormalSalutation","");
				this.AddCharParameter("@InformalSalutation","");
                this.AddCharParameter("@NameUsedBy", "");
                this.AddIntParameter("@CreatedBy", 0);
                this.AddDateParameter("@CreatedOn", DateTime.Now);
                this.AddIntParameter("@LastChangedBy", 0);
                this.AddDateParameter("@LastChangedOn", DateTime.Now);
				
				objCommand.ExecuteNonQuery();
				objCommand.Parameters.Clear();
			}
			catch
			{
			}
		}


		/// <summary>
		/// Appends every dividend row from the extracted file to PTaxDividends for the current
		/// client, tax year and staff member. The rows are found the same way as in
		/// InsertNewEntityType, by taking every index from the pre-load count up to the post-load
		/// count.
		/// </summary>
		private void InsertPTaxDividends()
		{
			string strDataFileName = Extract2();

			if (strDataFileName.Trim() == "")
			{
				return;
			}

			System.Data.SqlClient.SqlConnection cnn = new System.Data.SqlClient.SqlConnection();
			System.Data.SqlClient.SqlCommand cmd = null;
			cnn.ConnectionString = BriteRel.ConnectionString;
			cnn.Open();

			System.Data.SqlClient.SqlDataAdapter dtAdp = new SqlDataAdapter("Select * from PTaxDividends", cnn);
			System.Data.DataSet ds = new DataSet();
			dtAdp.Fill(ds);

			int intCount = ds.Tables[0].Rows.Count;
			DataRow dr = ds.Tables[0].NewRow();
			
			ds.ReadXml(strDataFileName);

			int intCount1 = ds.Tables[0].Rows.Count;

			// Only the rows added by ReadXml fall in this range, so the table's existing rows are
			// not inserted again.
			for (int count = intCount; count < intCount1; count++)
			{
                dr = ds.Tables[0].Rows[count];
			    cmd = new SqlCommand();
				cmd.Connection = cnn;

				string strSQL = "INSERT INTO PTaxDividends ";
				strSQL += "(Type,CatType,TranDate,Description,Nominal,Gross,Tax,EncTax,Dividend,NoOfShare,ConvRate,ConvGross,ConvTax,ConvEncTax,ConvDividend,CreatedBy,CreatedOn,WithTax,ClientID,PTaxYearID) ";
				strSQL += "Values (@Type,@CatType,@TranDate,@Description,@Nominal,@Gross,@Tax,@EncTax,@Dividend,@NoOfShare,@ConvRate,@ConvGross,@ConvTax,@ConvEncTax,@ConvDividend,@CreatedBy,@CreatedOn,@WithTax,@ClientID,@PTaxYearID) ";
			    
				cmd.CommandText = strSQL;
				cmd.Parameters.Clear();

				this.AddCharParameter(cmd, "@Type", dr["Type"].ToString());
				this.AddCharParameter(cmd, "@Description", dr["Description"].ToString());
				this.AddCharParameter(cmd, "@CatType", dr["CatType"].ToString());
				this.AddCharParameter(cmd, "@WithTax", dr["WithTax"].ToString());

				this.AddDblParameter(cmd, "@Nominal", SetDoubleValue(dr["Nominal"]));
				this.AddDblParameter(cmd, "@Gross", SetDoubleValue(dr["Gross"]));
				// ClientID, PTaxYearID and CreatedBy come from BriteRel, not from the file, and
				// CreatedOn is the time of import.
				this.AddIntParameter(cmd, "@ClientID", BriteRel.ClientID);
				this.AddIntParameter(cmd, "@PTaxYearID", BriteRel.PTaxYearID);
				this.AddIntParameter(cmd, "@CreatedBy", BriteRel.StaffID);
				this.AddIntParameter(cmd, "@NoOfShare", SetIntegerValue(dr["NoOfShare"]));
                this.AddDateParameter(cmd, "@CreatedOn", System.DateTime.Now);
				this.AddDateParameter(cmd, "@TranDate",  SetDateTimeValue(dr["TranDate"].ToString()));
				
				this.AddDblParameter(cmd, "@Tax", SetDoubleValue(dr["Tax"]));
				this.AddDblParameter(cmd, "@EncTax", SetDoubleValue(dr["EncTax"]));
				this.AddDblParameter(cmd, "@ConvRate", SetDoubleValue(dr["ConvRate"]));
				this.AddDblParameter(cmd, "@ConvGross", SetDoubleValue(dr["ConvGross"]));
				this.AddDblParameter(cmd, "@ConvTax", SetDoubleValue(dr["ConvTax"]));
				this.AddDblParameter(cmd, "@ConvEncTax", SetDoubleValue(dr["ConvEncTax"]));
				this.AddDblParameter(cmd, "@ConvDividend", SetDoubleValue(dr["ConvDividend"]));
				this.AddDblParameter(cmd, "@Dividend", SetDoubleValue(dr["Dividend"]));
				
				cmd.ExecuteNonQuery();
				cmd.Parameters.Clear();
			}

			// When the file adds no rows, the loop never runs and cmd is still null, so Dispose
			// throws and this catch absorbs it.
			try
			{
				cmd.Dispose();
			}
			catch (Exception ee)
			{
				string Xx = ee.Message;
			}
			cnn.Close();
			cnn.Dispose();
		}

        /// <summary>
        /// Does the same as InsertPTaxDividends but extracts the XML with the given key, and it
        /// deletes the extracted file after the inserts.
        /// </summary>
        private void InsertPTaxDividendsWithKey(string Key)
		{
			string strDataFileName = Extract2WithKey(Key);

			if (strDataFileName.Trim() == "")
			{
				return;
			}

			System.Data.SqlClient.SqlConnection cnn = new System.Data.SqlClient.SqlConnection();
			System.Data.SqlClient.SqlCommand cmd = null;
			cnn.ConnectionString = BriteRel.ConnectionString;
			cnn.Open();

			System.Data.SqlClient.SqlDataAdapter dtAdp = new SqlDataAdapter("Select * from PTaxDividends", cnn);
			System.Data.DataSet ds = new DataSet();
			dtAdp.Fill(ds);

			int intCount = ds.Tables[0].Rows.Count;
			DataRow dr = ds.Tables[0].NewRow();
			
			ds.ReadXml(strDataFileName);

			int intCount1 = ds.Tables[0].Rows.Count;

			for (int count = intCount; count < intCount1; count++)
			{
                dr = ds.Tables[0].Rows[count];
			    cmd = new SqlCommand();
				cmd.Connection = cnn;

				string strSQL = "INSERT INTO PTaxDividends ";
				strSQL += "(Type,CatType,TranDate,Description,Nominal,Gross,Tax,EncTax,Dividend,NoOfShare,ConvRate,ConvGross,ConvTax,ConvEncTax,ConvDividend,CreatedBy,CreatedOn,WithTax,ClientID,PTaxYearID) ";
				strSQL += "Values (@Type,@CatType,@TranDate,@Description,@Nominal,@Gross,@Tax,@EncTax,@Dividend,@NoOfShare,@ConvRate,@ConvGross,@ConvTax,@ConvEncTax,@ConvDividend,@CreatedBy,@CreatedOn,@WithTax,@ClientID,@PTaxYearID) ";
			    
				cmd.CommandText = strSQL;
				cmd.Parameters.Clear();

				this.AddCharParameter(cmd, "@Type", dr["Type"].ToString());
				this.AddCharParameter(cmd, "@Description", dr["Description"].ToString());
				this.AddCharParameter(cmd, "@CatType", dr["CatType"].ToString());
				this.AddCharParameter(cmd, "@WithTax", dr["WithTax"].ToString());

				this.AddDblParameter(cmd, "@Nominal", SetDoubleValue(dr["Nominal"]));
				this.AddDblParameter(cmd, "@Gross", SetDoubleValue(dr["Gross"]));
				this.AddIntParameter(cmd, "@ClientID", BriteRel.ClientID);
				this.AddIntParameter(cmd, "@PTaxYearID", BriteRel.PTaxYearID);
				this.AddIntParameter(cmd, "@CreatedBy", BriteRel.StaffID);
				this.AddIntParameter(cmd, "@NoOfShare", SetIntegerValue(dr["NoOfShare"]));
                this.AddDateParameter(cmd, "@CreatedOn", System.DateTime.Now);
				this.AddDateParameter(cmd, "@TranDate",  SetDateTimeValue(dr["TranDate"].ToString()));
				
				this.AddDblParameter(cmd, "@Tax", SetDoubleValue(dr["Tax"]));
				this.AddDblParameter(cmd, "@EncTax", SetDoubleValue(dr["EncTax"]));
				this.AddDblParameter(cmd, "@ConvRate", SetDoubleValue(dr["ConvRate"]));
				this.AddDblParameter(cmd, "@ConvGross", SetDoubleValue(dr["ConvGross"]));
				this.AddDblParameter(cmd, "@ConvTax", SetDoubleValue(dr["ConvTax"]));
				this.AddDblParameter(cmd, "@ConvEncTax", SetDoubleValue(dr["ConvEncTax"]));
				this.AddDblParameter(cmd, "@ConvDividend", SetDoubleValue(dr["ConvDividend"]));
				this.AddDblParameter(cmd, "@Dividend", SetDoubleValue(dr["Dividend"]));
				
				cmd.ExecuteNonQuery();
				cmd.Parameters.Clear();
			}

			try
			{
				cmd.Dispose();
			}
			catch (Exception ee)
			{
				string Xx = ee.Message;
			}
            finally
            {
                // The file is deleted whether or not disposing the command threw; a failing insert
                // inside the loop leaves this block and skips the delete.
                System.IO.File.Delete(strDataFileName);
            }
			cnn.Close();
			cnn.Dispose();
		}
	}
}
