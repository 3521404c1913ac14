using System;
using System.Data;
using System.Windows.Forms;
using System.IO.Compression;
using System.Security.Cryptography;
using DevExpress.Skins;
using DevExpress.LookAndFeel;
using DevExpress.UserSkins;
using DevExpress.XtraBars;
using DevExpress.Utils;
using PT_WinDataLayer;

namespace Personal_TAX
{
	public partial class frmMain : frm_Master
	{

		//Form overrides dispose to clean up the component list.
		[System.Diagnostics.DebuggerNonUserCode()]
		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Registration

		private void btnActivationKey_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
		{
            var objFolderBrowser = new System.Windows.Forms.FolderBrowserDialog();
			string strPath = "";
			string strSerialNo = "";
			string strFileName = RelateFunctions.GetStringFieldValue("Settings", "PracticeName", "") + "_PTAX";
            var objRegOptions = BriteRel.RegistrationStatus.RegOptions.Copy();
            try
			{
				if (objFolderBrowser.ShowDialog() != System.Windows.Forms.DialogResult.OK){return;}
                strSerialNo = BriteRel.RegistrationStatus.CalcSerialNo(true);
				strSerialNo = strSerialNo.Substring(0,4) + "-" + strSerialNo.Substring(4,4) + "-" + strSerialNo.Substring(8,4) + "-" + strSerialNo.Substring(12,4);

                var objTable = new System.Data.DataTable();
				objTable.TableName = "Registration";

				for (int i = 0; i < objRegOptions.Rows.Count; i++)
				{
					objTable.Columns.Add(objRegOptions.Rows[i]["OptionName"].ToString());
				}
				objTable.Rows.Add();

				for (int i = 0; i < objRegOptions.Rows.Count; i++)
				{
					if (objRegOptions.Rows[i]["OptionName"].ToString() == "SerialNumber")
                        objTable.Rows[0][i] = strSerialNo;
					else
                        objTable.Rows[0][i] = objRegOptions.Rows[i]["OptionCount"];
				}

				strPath = objFolderBrowser.SelectedPath + "\\" + strFileName + "Registration.XML";

                var objFile = new System.IO.FileInfo(strPath);
				if (objFile.Exists)
					objFile.Delete();

                objTable.WriteXml(strPath);
				objFile = null;

				RelateMessage.MsgInformation("Activation File Successfully Generated.");
            }
			catch
			{
				RelateMessage.MsgError("Error Generating Activation File.");
			}
		}
        #endregion

		private void barBtnBackupforSupport_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
		{
			this.Refresh();
            if (objClientBrw == null) return;
            if (objClientBrw.grd_Client.Nodes.Count <= 0) return;

			try  // Ignore any conversion error that may crop up.
			{
                int intClientID = Convert.ToInt32(objClientBrw.grd_Client.FocusedNode.GetDisplayText(objClientBrw.col_ClientID).ToString());
                int intPTaxYearID = Convert.ToInt32(objClientBrw.grd_Client.FocusedNode.GetDisplayText(objClientBrw.col_PTaxYearID).ToString());
                if ((intClientID == 0) && (intPTaxYearID == 0)) return;

                if (intPTaxYearID == 0) return;

                BriteRel.ClientID = intClientID;
                BriteRel.PTaxYearID = intPTaxYearID;
                BriteRel.TaxYear = Convert.ToInt32(objClientBrw.grd_Client.FocusedNode.GetDisplayText(objClientBrw.col_YearEnd).ToString());

				if (lbl_Header.Text.StartsWith("Clients and Tax Returns"))
				{
					if (objClientBrw != null)
					{
						objClientBrw.CheckOutForSupport("BackupforSupport");
                        objClientBrw.strOption = "All";
					}
				}
			}
			catch
			{
			}
		}

        private void barBtnbackupforClient_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            this.Refresh();
            if (objClientBrw == null) return;
            if (objClientBrw.grd_Client.Nodes.Count <= 0) return;

            try  // Ignore any conversion error that may crop up.
            {
                int intClientID = Convert.ToInt32(objClientBrw.grd_Client.FocusedNode.GetDisplayText(objClientBrw.col_ClientID).ToString());
                int intPTaxYearID = Convert.ToInt32(objClientBrw.grd_Client.FocusedNode.GetDisplayText(objClientBrw.col_PTaxYearID).ToString());
                if ((intClientID == 0) && (intPTaxYearID == 0)) return;

                BriteRel.ClientID = intClientID;
                BriteRel.PTaxYearID = intPTaxYearID;
                BriteRel.TaxYear = Convert.ToInt32(objClientBrw.grd_Client.FocusedNode.GetDisplayText(objClientBrw.col_YearEnd).ToString());

                if (lbl_Header.Text.StartsWith("Clients and Tax Returns"))
                {
                    if (objClientBrw != null)
                    {
                        objClientBrw.CheckOutForClient("BackupforClient");
                        objClientBrw.strOption = "All";
                    }
                }
            }
            catch
            {
            }
        }

        private void barBtnRestorefromSupport_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            this.Refresh();
            if (lbl_Header.Text.StartsWith("Clients and Tax Returns"))
            {
                if (objClientBrw != null)
                {
                    objClientBrw.CheckInFromSupport("RestoreFromSupport");
                    objClientBrw.strOption = "All";
                }
                if (objClientBrw.grd_Client.Nodes.Count > 0)
                {
                   
                    btnDelete.Visibility = BarItemVisibility.Always;
                    btnEdit.Visibility = BarItemVisibility.Always;
                    btnSearch.Visibility = BarItemVisibility.Always;
                    btnPrint.Visibility = BarItemVisibility.Always;
                    btnNewDataSet.Visibility = BarItemVisibility.Always;
                    btnCollapseAll.Visibility = BarItemVisibility.Always;
                    btnMailMerge.Visibility = BarItemVisibility.Always;
                    btnExpandAll.Visibility = BarItemVisibility.Always;
                    btnStatus.Visibility = BarItemVisibility.Always;
                    btnRollover.Visibility = BarItemVisibility.Always;
                    btnCopy.Visibility = BarItemVisibility.Never;
                    btnQuery.Visibility = BarItemVisibility.Never;
                    btnDMSetting.Visibility = BarItemVisibility.Never;
                    btnPayment.Visibility = BarItemVisibility.Always;
                    btnRosImport.Visibility = BarItemVisibility.Always;
                    btnBackup.Visibility = BarItemVisibility.Always;
                    btnRestore.Visibility = BarItemVisibility.Always;
                    btnCheckIn.Visibility = BarItemVisibility.Always;
                    btnCheckOut.Visibility = BarItemVisibility.Always;
                   
                    if (BriteRel.MELRILIXVersion)
                    {
                        btnMELRILIXImport.Visibility = BarItemVisibility.Always;
                        btn_RelateMELRILIXImport.Visibility = BarItemVisibility.Never;
                    }
                    else
                    {
                        btnMELRILIXImport.Visibility = BarItemVisibility.Never;
                        btn_RelateMELRILIXImport.Visibility = BarItemVisibility.Always;
                    }
                    btnSearch.Enabled = true;
                }
                else
                {
                    
                    btnDelete.Visibility = BarItemVisibility.Never;
                    btnEdit.Visibility = BarItemVisibility.Never;
                    btnSearch.Visibility = BarItemVisibility.Never;
                    btnPrint.Visibility = BarItemVisibility.Never;
                    btnNewDataSet.Visibility = BarItemVisibility.Never;
                    btnCollapseAll.Visibility = BarItemVisibility.Never;
                    btnMailMerge.Visibility = BarItemVisibility.Never;
                    btnExpandAll.Visibility = BarItemVisibility.Never;
                    btnStatus.Visibility = BarItemVisibility.Never;
                    btnRollover.Visibility = BarItemVisibility.Never;
                    btnCopy.Visibility = BarItemVisibility.Never;
                    btnQuery.Visibility = BarItemVisibility.Never;
                    btnDMSetting.Visibility = BarItemVisibility.Never;
                    btnPayment.Visibility = BarItemVisibility.Never;
                    btnBackup.Visibility = BarItemVisibility.Never;
                    btnRestore.Visibility = BarItemVisibility.Always;
                    btnCheckIn.Visibility = BarItemVisibility.Always;
                    btnCheckOut.Visibility = BarItemVisibility.Never;
                  
                }
                if (objClientBrw != null)
                {
                    if (objClientBrw.grd_Client.Nodes.Count == 0)
                        return;
                    if (objClientBrw.grd_Client.FocusedNode.GetDisplayText(objClientBrw.col_RowType).ToString() == "Detail")
                    {
                        btnPayment.Enabled = false;
                        btnBackup.Enabled = true;
                        btnCheckOut.Enabled = true;
                        btnRollover.Enabled = true;
                    }
                    else
                    {
                        btnPayment.Enabled = true;
                        btnBackup.Enabled = false;
                        btnCheckOut.Enabled = false;
                        btnRollover.Enabled = false;
                    }
                }
            }
        }

        private void barBtnRestorefromClient_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (lbl_Header.Text.StartsWith("Clients and Tax Returns"))
            {
                if (objClientBrw != null)
                {
                    objClientBrw.CheckInFromClient("RestoreFromClient");
                    objClientBrw.strOption = "All";
                }
                if (objClientBrw.grd_Client.Nodes.Count > 0)
                {

                    btnDelete.Visibility = BarItemVisibility.Always;
                    btnEdit.Visibility = BarItemVisibility.Always;
                    btnSearch.Visibility = BarItemVisibility.Always;
                    btnPrint.Visibility = BarItemVisibility.Always;
                    btnNewDataSet.Visibility = BarItemVisibility.Always;
                    btnCollapseAll.Visibility = BarItemVisibility.Always;
                    btnMailMerge.Visibility = BarItemVisibility.Always;
                    btnExpandAll.Visibility = BarItemVisibility.Always;
                    btnStatus.Visibility = BarItemVisibility.Always;
                    btnRollover.Visibility = BarItemVisibility.Always;
                    btnCopy.Visibility = BarItemVisibility.Never;
                    btnQuery.Visibility = BarItemVisibility.Never;
                    btnDMSetting.Visibility = BarItemVisibility.Never;
                    btnPayment.Visibility = BarItemVisibility.Always;
                    btnRosImport.Visibility = BarItemVisibility.Always;
                    btnBackup.Visibility = BarItemVisibility.Always;
                    btnRestore.Visibility = BarItemVisibility.Always;
                    btnCheckIn.Visibility = BarItemVisibility.Always;
                    btnCheckOut.Visibility = BarItemVisibility.Always;

                    if (BriteRel.MELRILIXVersion)
                    {
                        btnMELRILIXImport.Visibility = BarItemVisibility.Always;
                        btn_RelateMELRILIXImport.Visibility = BarItemVisibility.Never;
                    }
                    else
                    {
                        btnMELRILIXImport.Visibility = BarItemVisibility.Never;
                        btn_RelateMELRILIXImport.Visibility = BarItemVisibility.Always;
                    }
                    btnSearch.Enabled = true;
                }
                else
                {

                    btnDelete.Visibility = BarItemVisibility.Never;
                    btnEdit.Visibility = BarItemVisibility.Never;
                    btnSearch.Visibility = BarItemVisibility.Never;
                    btnPrint.Visibility = BarItemVisibility.Never;
                    btnNewDataSet.Visibility = BarItemVisibility.Never;
                    btnCollapseAll.Visibility = BarItemVisibility.Never;
                    btnMailMerge.Visibility = BarItemVisibility.Never;
                    btnExpandAll.Visibility = BarItemVisibility.Never;
                    btnStatus.Visibility = BarItemVisibility.Never;
                    btnRollover.Visibility = BarItemVisibility.Never;
                    btnCopy.Visibility = BarItemVisibility.Never;
                    btnQuery.Visibility = BarItemVisibility.Never;
                    btnDMSetting.Visibility = BarItemVisibility.Never;
                    btnPayment.Visibility = BarItemVisibility.Never;
                    btnBackup.Visibility = BarItemVisibility.Never;
                    btnRestore.Visibility = BarItemVisibility.Always;
                    btnCheckIn.Visibility = BarItemVisibility.Always;
                    btnCheckOut.Visibility = BarItemVisibility.Never;

                }
                if (objClientBrw != null)
                {
                    if (objClientBrw.grd_Client.Nodes.Count == 0)
                        return;
                    if (objClientBrw.grd_Client.FocusedNode.GetDisplayText(objClientBrw.col_RowType).ToString() == "Detail")
                    {
                        btnPayment.Enabled = false;
                        btnBackup.Enabled = true;
                        btnCheckOut.Enabled = true;
                        btnRollover.Enabled = true;
                    }
                    else
                    {
                        btnPayment.Enabled = true;
                        btnBackup.Enabled = false;
                        btnCheckOut.Enabled = false;
                        btnRollover.Enabled = false;
                    }
                }
            }
        }

        private void btnSigningRefresh_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (objStaffBrw == null)
                objStaffBrw = new frm_StaffBrw(objLookAndFeel.LookAndFeel.SkinName);

            int intRowHandle = objStaffBrw.gvw_Staff.FocusedRowHandle;

            objStaffBrw.FillData();

            objStaffBrw.gvw_Staff.FocusedRowHandle = intRowHandle;
        }

        private void btnSigningVerify_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                int intRowHandle = objStaffBrw.gvw_Staff.FocusedRowHandle;
                int intStaffID = Convert.ToInt32(objStaffBrw.gvw_Staff.GetRowCellValue(intRowHandle, objStaffBrw.colID).ToString());
                string strCode = Convert.ToString(objStaffBrw.gvw_Staff.GetRowCellValue(intRowHandle, objStaffBrw.colCode).ToString());
                string strName = Convert.ToString(objStaffBrw.gvw_Staff.GetRowCellValue(intRowHandle, objStaffBrw.colName).ToString());
                string strSendVerification = "";
                string strVerify = "";

                if (RelateFunctions.GetRecordCount("DefaultMailSettings", "WHERE StaffID=" + intStaffID) > 0)
                {
                    try
                    {
                        strSendVerification = RelateFunctions.GetStringFieldValue("DefaultMailSettings", "Send_Verification", "Where StaffID = " + intStaffID);
                        strVerify = RelateFunctions.GetStringFieldValue("DefaultMailSettings", "Verify", "Where StaffID = " + intStaffID);
                        if (strVerify.Trim() == "") strVerify = "NO";
                        if (strSendVerification.Trim() == "") strSendVerification = "NO";
                    }
                    catch
                    {
                        strSendVerification = "NO";
                        strVerify = "NO";
                    }
                    if (strSendVerification.Trim().ToUpper() == "NO")
                    {
                        var objSettingsDlg = new frmEmailSettingsDlg("Edit", intStaffID, strCode, strName);
                        objSettingsDlg.FetchData();
                        objSettingsDlg.validationRequest();
                        objSettingsDlg.Dispose();
                        if (objStaffBrw == null)
                            objStaffBrw = new frm_StaffBrw(objLookAndFeel.LookAndFeel.SkinName);

                        objStaffBrw.FillDataWithoutAllStaffSigningRefresh();
                        objStaffBrw.gvw_Staff.FocusedRowHandle = intRowHandle;
                    }
                    else if (strSendVerification.Trim().ToUpper() == "YES" && strVerify.Trim().ToUpper() == "NO")
                    {
                        var objVerifyDlg = new frmEmailSettingsDlg("Edit", intStaffID, strCode, strName);
                        objVerifyDlg.FetchData();
                        objVerifyDlg.CheckValidation();
                        objVerifyDlg.Dispose();
                        if (objStaffBrw == null)
                            objStaffBrw = new frm_StaffBrw(objLookAndFeel.LookAndFeel.SkinName);

                        objStaffBrw.FillDataWithoutAllStaffSigningRefresh();
                        objStaffBrw.gvw_Staff.FocusedRowHandle = intRowHandle;
                    }
                    else if (strSendVerification.Trim().ToUpper() == "YES" && strVerify.Trim().ToUpper() == "YES")
                    {
                        RelateMessage.MsgInformation("Email verification has already been completed.");
                    }
                    else
                    {
                         RelateMessage.MsgInformation("Email verification has already been completed.");
                    }
                }
                else
                {
                     RelateMessage.MsgInformation("Staff " + strCode + "  " + strName + " do not have any SMTP Settings to Verify");
                }

            }
            catch (Exception exc)
            {
                 RelateMessage.ShowException("SMTP Settings verification failed\n", exc.Message);
            }
        }


    }
}
