namespace Personal_TAX
{
    partial class frmRestrictionOfReliefs2012
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmRestrictionOfReliefs2012));
            panel97 = new System.Windows.Forms.Panel();
            txt_bahospitalusedspouse_ly = new DevExpress.XtraEditors.TextEdit();
            txt_baconvalhomeusedspouse_ly = new DevExpress.XtraEditors.TextEdit();
            txt_baresidunitusedspouse_ly = new DevExpress.XtraEditors.TextEdit();
            txt_banursinghomeusedspouse_ly = new DevExpress.XtraEditors.TextEdit();
            txt_bahotelusedspouse_ly = new DevExpress.XtraEditors.TextEdit();
            txt_wdaindbuildingusedspouse_ly = new DevExpress.XtraEditors.TextEdit();
            txt_wdaholidaycampusedspouse_ly = new DevExpress.XtraEditors.TextEdit();
            txt_taxingtradeusedspouse_ly = new DevExpress.XtraEditors.TextEdit();
            txt_wdaspecialpallspouse_ly = new DevExpress.XtraEditors.TextEdit();
            txt_wdamentalcareusedspouse_ly = new DevExpress.XtraEditors.TextEdit();
            txt_wdasportinjclinusedspouse_ly = new DevExpress.XtraEditors.TextEdit();
            txt_wdahospitalusedspouse_ly = new DevExpress.XtraEditors.TextEdit();
            txt_wdaresidunitusedspouse_ly = new DevExpress.XtraEditors.TextEdit();
            txt_wdaconvalhomeusedspouse_ly = new DevExpress.XtraEditors.TextEdit();
            txt_wdanursinghomeusedspouse_ly = new DevExpress.XtraEditors.TextEdit();
            txt_wdahotelusedspouse_ly = new DevExpress.XtraEditors.TextEdit();
            txt_relintpdaqpshipspouse_ly = new DevExpress.XtraEditors.TextEdit();
            txt_relintpdaqcompextspouse_ly = new DevExpress.XtraEditors.TextEdit();
            txt_relintpdaqcompspouse_ly = new DevExpress.XtraEditors.TextEdit();
            txt_exincpatentusedspouse_ly = new DevExpress.XtraEditors.TextEdit();
            panel50 = new System.Windows.Forms.Panel();
            txt_repaymenttaxusedself_cy = new DevExpress.XtraEditors.TextEdit();
            txt_baholidaycampusedself_cy = new DevExpress.XtraEditors.TextEdit();
            txt_baspecialballself_cy = new DevExpress.XtraEditors.TextEdit();
            txt_bamentalcareusedself_cy = new DevExpress.XtraEditors.TextEdit();
            txt_basportinjclinusedself_cy = new DevExpress.XtraEditors.TextEdit();
            txt_bahospitalusedself_cy = new DevExpress.XtraEditors.TextEdit();
            txt_baconvalhomeusedself_cy = new DevExpress.XtraEditors.TextEdit();
            ((System.ComponentModel.ISupportInitialize)txt_previousexcessreliefself_ly.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)txt_excessreliefself.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)cmb_methodptax_ly.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)cmb_methodptax_cy.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)txt_savingltfself_ly.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)txt_basicpcself_ly.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)txt_bonusy1self_ly.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)txt_nontaxablenpbonusself_cy.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)txt_nontaxablenpbonusself_ly.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)txt_nontaxablenpbonusspouse_cy.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)txt_nontaxablenpbonusspouse_ly.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)txt_recalculatedincomeself_ly.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)txt_recalculatedincomeself_cy.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)txt_recalculatedincomespouse_ly.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)txt_specialreliefself.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)txt_raresselfpf_cy.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)txt_raresselfpf_ly.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)txt_specialreliefspouse.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)txt_raresspousepf_cy.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)txt_raresspousepf_ly.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)txt_taxyearfrom_current.Properties).BeginInit();
            panel97.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)txt_bahospitalusedspouse_ly.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)txt_baconvalhomeusedspouse_ly.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)txt_baresidunitusedspouse_ly.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)txt_banursinghomeusedspouse_ly.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)txt_bahotelusedspouse_ly.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)txt_wdaindbuildingusedspouse_ly.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)txt_wdaholidaycampusedspouse_ly.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)txt_taxingtradeusedspouse_ly.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)txt_wdaspecialpallspouse_ly.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)txt_wdamentalcareusedspouse_ly.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)txt_wdasportinjclinusedspouse_ly.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)txt_wdahospitalusedspouse_ly.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)txt_wdaresidunitusedspouse_ly.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)txt_wdaconvalhomeusedspouse_ly.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)txt_wdanursinghomeusedspouse_ly.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)txt_wdahotelusedspouse_ly.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)txt_relintpdaqpshipspouse_ly.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)txt_relintpdaqcompextspouse_ly.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)txt_relintpdaqcompspouse_ly.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)txt_exincpatentusedspouse_ly.Properties).BeginInit();
            panel50.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)txt_repaymenttaxusedself_cy.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)txt_baholidaycampusedself_cy.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)txt_baspecialballself_cy.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)txt_bamentalcareusedself_cy.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)txt_basportinjclinusedself_cy.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)txt_bahospitalusedself_cy.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)txt_baconvalhomeusedself_cy.Properties).BeginInit();
            SuspendLayout();
            // 
            // panel2
            // 
            panel2.Controls.Add(panel97);
            panel2.Location = new System.Drawing.Point(692, 0);
            panel2.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            panel2.Size = new System.Drawing.Size(119, 1195);
            panel2.Controls.SetChildIndex(panel97, 0);
            // 
            // panelcommand
            // 
            panelcommand.Size = new System.Drawing.Size(772, 164);
            // 
            // cmd_cancel
            // 
            cmd_cancel.ImageOptions.Image = (System.Drawing.Image)resources.GetObject("cmd_cancel.ImageOptions.Image");
            cmd_cancel.Location = new System.Drawing.Point(50, 99);
            cmd_cancel.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            cmd_cancel.Size = new System.Drawing.Size(47, 54);
            // 
            // cmd_save
            // 
            cmd_save.ImageOptions.Image = (System.Drawing.Image)resources.GetObject("cmd_save.ImageOptions.Image");
            cmd_save.ImageOptions.ImageLocation = DevExpress.XtraEditors.ImageLocation.TopCenter;
            cmd_save.Location = new System.Drawing.Point(2, 99);
            cmd_save.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            cmd_save.Size = new System.Drawing.Size(47, 54);
            // 
            // panel1
            // 
            panel1.Size = new System.Drawing.Size(772, 1195);
            // 
            // panel_taxrate
            // 
            panel_taxrate.Size = new System.Drawing.Size(812, 1195);
            // 
            // panel7
            // 
            panel7.Location = new System.Drawing.Point(692, 0);
            panel7.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            panel7.Size = new System.Drawing.Size(119, 1195);
            // 
            // panel9
            // 
            panel9.Size = new System.Drawing.Size(118, 1195);
            // 
            // panel6
            // 
            panel6.Size = new System.Drawing.Size(772, 1195);
            // 
            // panel10
            // 
            panel10.Size = new System.Drawing.Size(811, 1195);
            // 
            // panel5
            // 
            panel5.Size = new System.Drawing.Size(771, 1195);
            // 
            // panel11
            // 
            panel11.Size = new System.Drawing.Size(771, 1195);
            // 
            // txt_taxyearfrom_current
            // 
            txt_taxyearfrom_current.EditValue = "";
            // 
            // txt_previousexcessreliefself_ly
            // 
            txt_previousexcessreliefself_ly.EditValue = "0";
            txt_previousexcessreliefself_ly.Properties.Appearance.BackColor = System.Drawing.Color.LightYellow;
            txt_previousexcessreliefself_ly.Properties.Appearance.BorderColor = System.Drawing.Color.Black;
            txt_previousexcessreliefself_ly.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            txt_previousexcessreliefself_ly.Properties.Appearance.Options.UseBackColor = true;
            txt_previousexcessreliefself_ly.Properties.Appearance.Options.UseBorderColor = true;
            txt_previousexcessreliefself_ly.Properties.Appearance.Options.UseForeColor = true;
            // 
            // txt_excessreliefself
            // 
            txt_excessreliefself.EditValue = "";
            txt_excessreliefself.Properties.Appearance.Options.UseTextOptions = true;
            txt_excessreliefself.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            txt_excessreliefself.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.Gainsboro;
            txt_excessreliefself.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            txt_excessreliefself.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
            txt_excessreliefself.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            txt_excessreliefself.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
            txt_excessreliefself.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            txt_excessreliefself.Properties.Mask.EditMask = "#,###,###,##0";
            txt_excessreliefself.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            txt_excessreliefself.Properties.Mask.SaveLiteral = false;
            txt_excessreliefself.Properties.ReadOnly = true;
            // 
            // cmb_methodptax_ly
            // 
            // 
            // cmb_methodptax_cy
            // 
            // 
            // txt_savingltfself_ly
            // 
            txt_savingltfself_ly.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.Gainsboro;
            txt_savingltfself_ly.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            txt_savingltfself_ly.Properties.DisplayFormat.FormatString = "{0:#,###,###,###}";
            txt_savingltfself_ly.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            txt_savingltfself_ly.Properties.EditFormat.FormatString = "{0:#,###,###,###}";
            txt_savingltfself_ly.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            txt_savingltfself_ly.Properties.Mask.EditMask = "#,###,###,###";
            txt_savingltfself_ly.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            txt_savingltfself_ly.Properties.Mask.SaveLiteral = false;
            // 
            // txt_basicpcself_ly
            // 
            txt_basicpcself_ly.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.Gainsboro;
            txt_basicpcself_ly.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            txt_basicpcself_ly.Properties.DisplayFormat.FormatString = "{0:#,###,###,###}";
            txt_basicpcself_ly.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            txt_basicpcself_ly.Properties.EditFormat.FormatString = "{0:#,###,###,###}";
            txt_basicpcself_ly.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            txt_basicpcself_ly.Properties.Mask.EditMask = "#,###,###,###";
            txt_basicpcself_ly.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            txt_basicpcself_ly.Properties.Mask.SaveLiteral = false;
            // 
            // txt_bonusy1self_ly
            // 
            txt_bonusy1self_ly.Properties.DisplayFormat.FormatString = "#,###,###";
            txt_bonusy1self_ly.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            txt_bonusy1self_ly.Properties.EditFormat.FormatString = "#,###,###";
            txt_bonusy1self_ly.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            txt_bonusy1self_ly.Properties.Mask.EditMask = "#,###,###";
            txt_bonusy1self_ly.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            txt_bonusy1self_ly.Properties.Mask.SaveLiteral = false;
            // 
            // txt_nontaxablenpbonusself_cy
            // 
            txt_nontaxablenpbonusself_cy.Properties.DisplayFormat.FormatString = "#,###,###";
            txt_nontaxablenpbonusself_cy.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            txt_nontaxablenpbonusself_cy.Properties.EditFormat.FormatString = "#,###,###";
            txt_nontaxablenpbonusself_cy.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            txt_nontaxablenpbonusself_cy.Properties.Mask.EditMask = "#,###,###";
            txt_nontaxablenpbonusself_cy.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            txt_nontaxablenpbonusself_cy.Properties.Mask.SaveLiteral = false;
            // 
            // txt_nontaxablenpbonusself_ly
            // 
            txt_nontaxablenpbonusself_ly.Properties.DisplayFormat.FormatString = "#,###,###";
            txt_nontaxablenpbonusself_ly.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            txt_nontaxablenpbonusself_ly.Properties.EditFormat.FormatString = "#,###,###";
            txt_nontaxablenpbonusself_ly.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            txt_nontaxablenpbonusself_ly.Properties.Mask.EditMask = "#,###,###";
            txt_nontaxablenpbonusself_ly.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            txt_nontaxablenpbonusself_ly.Properties.Mask.SaveLiteral = false;
            // 
            // txt_nontaxablenpbonusspouse_cy
            // 
            txt_nontaxablenpbonusspouse_cy.Properties.DisplayFormat.FormatString = "#,###,###";
            txt_nontaxablenpbonusspouse_cy.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            txt_nontaxablenpbonusspouse_cy.Properties.EditFormat.FormatString = "#,###,###";
            txt_nontaxablenpbonusspouse_cy.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            txt_nontaxablenpbonusspouse_cy.Properties.Mask.EditMask = "#,###,###";
            txt_nontaxablenpbonusspouse_cy.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            txt_nontaxablenpbonusspouse_cy.Properties.Mask.SaveLiteral = false;
            // 
            // txt_nontaxablenpbonusspouse_ly
            // 
            txt_nontaxablenpbonusspouse_ly.Properties.DisplayFormat.FormatString = "#,###,###";
            txt_nontaxablenpbonusspouse_ly.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            txt_nontaxablenpbonusspouse_ly.Properties.EditFormat.FormatString = "#,###,###";
            txt_nontaxablenpbonusspouse_ly.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            txt_nontaxablenpbonusspouse_ly.Properties.Mask.EditMask = "#,###,###";
            txt_nontaxablenpbonusspouse_ly.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            txt_nontaxablenpbonusspouse_ly.Properties.Mask.SaveLiteral = false;
            // 
            // txt_recalculatedincomeself_ly
            // 
            txt_recalculatedincomeself_ly.EditValue = "";
            txt_recalculatedincomeself_ly.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
            txt_recalculatedincomeself_ly.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            txt_recalculatedincomeself_ly.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
            txt_recalculatedincomeself_ly.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            txt_recalculatedincomeself_ly.Properties.Mask.EditMask = "#,###,###,##0";
            txt_recalculatedincomeself_ly.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            txt_recalculatedincomeself_ly.Properties.Mask.SaveLiteral = false;
            // 
            // txt_recalculatedincomeself_cy
            // 
            txt_recalculatedincomeself_cy.EditValue = "";
            txt_recalculatedincomeself_cy.Properties.AccessibleDescription = "";
            txt_recalculatedincomeself_cy.Properties.AccessibleName = "";
            txt_recalculatedincomeself_cy.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
            txt_recalculatedincomeself_cy.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            txt_recalculatedincomeself_cy.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
            txt_recalculatedincomeself_cy.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            txt_recalculatedincomeself_cy.Properties.Mask.EditMask = "#,###,###,##0";
            txt_recalculatedincomeself_cy.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            txt_recalculatedincomeself_cy.Properties.Mask.SaveLiteral = false;
            // 
            // txt_recalculatedincomespouse_ly
            // 
            txt_recalculatedincomespouse_ly.EditValue = "";
            txt_recalculatedincomespouse_ly.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
            txt_recalculatedincomespouse_ly.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            txt_recalculatedincomespouse_ly.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
            txt_recalculatedincomespouse_ly.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            txt_recalculatedincomespouse_ly.Properties.Mask.EditMask = "#,###,###,##0";
            txt_recalculatedincomespouse_ly.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            txt_recalculatedincomespouse_ly.Properties.Mask.SaveLiteral = false;
            // 
            // txt_specialreliefself
            // 
            txt_specialreliefself.EditValue = "";
            txt_specialreliefself.Properties.Appearance.Options.UseTextOptions = true;
            txt_specialreliefself.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            txt_specialreliefself.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.Gainsboro;
            txt_specialreliefself.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            txt_specialreliefself.Properties.DisplayFormat.FormatString = "{0:#,###,###,###}";
            txt_specialreliefself.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            txt_specialreliefself.Properties.EditFormat.FormatString = "{0:#,###,###,###}";
            txt_specialreliefself.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            txt_specialreliefself.Properties.Mask.EditMask = "#,###,###,###";
            txt_specialreliefself.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            txt_specialreliefself.Properties.Mask.SaveLiteral = false;
            txt_specialreliefself.Properties.ReadOnly = true;
            // 
            // txt_raresselfpf_cy
            // 
            txt_raresselfpf_cy.Properties.AccessibleDescription = "";
            txt_raresselfpf_cy.Properties.AccessibleName = "";
            txt_raresselfpf_cy.Properties.DisplayFormat.FormatString = "#,###,###";
            txt_raresselfpf_cy.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            txt_raresselfpf_cy.Properties.EditFormat.FormatString = "#,###,###";
            txt_raresselfpf_cy.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            txt_raresselfpf_cy.Properties.Mask.EditMask = "#,###,###";
            txt_raresselfpf_cy.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            txt_raresselfpf_cy.Properties.Mask.SaveLiteral = false;
            // 
            // txt_raresselfpf_ly
            // 
            txt_raresselfpf_ly.Properties.DisplayFormat.FormatString = "#,###,###";
            txt_raresselfpf_ly.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            txt_raresselfpf_ly.Properties.EditFormat.FormatString = "#,###,###";
            txt_raresselfpf_ly.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            txt_raresselfpf_ly.Properties.Mask.EditMask = "#,###,###";
            txt_raresselfpf_ly.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            txt_raresselfpf_ly.Properties.Mask.SaveLiteral = false;
            // 
            // txt_specialreliefspouse
            // 
            txt_specialreliefspouse.EditValue = "";
            txt_specialreliefspouse.Properties.Appearance.Options.UseTextOptions = true;
            txt_specialreliefspouse.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            txt_specialreliefspouse.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.Gainsboro;
            txt_specialreliefspouse.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            txt_specialreliefspouse.Properties.DisplayFormat.FormatString = "{0:#,###,###,###}";
            txt_specialreliefspouse.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            txt_specialreliefspouse.Properties.EditFormat.FormatString = "{0:#,###,###,###}";
            txt_specialreliefspouse.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            txt_specialreliefspouse.Properties.Mask.EditMask = "#,###,###,###";
            txt_specialreliefspouse.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            txt_specialreliefspouse.Properties.Mask.SaveLiteral = false;
            txt_specialreliefspouse.Properties.ReadOnly = true;
            // 
            // txt_raresspousepf_cy
            // 
            txt_raresspousepf_cy.Properties.AccessibleDescription = "";
            txt_raresspousepf_cy.Properties.AccessibleName = "";
            txt_raresspousepf_cy.Properties.DisplayFormat.FormatString = "#,###,###";
            txt_raresspousepf_cy.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            txt_raresspousepf_cy.Properties.EditFormat.FormatString = "#,###,###";
            txt_raresspousepf_cy.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            txt_raresspousepf_cy.Properties.Mask.EditMask = "#,###,###";
            txt_raresspousepf_cy.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            txt_raresspousepf_cy.Properties.Mask.SaveLiteral = false;
            // 
            // txt_raresspousepf_ly
            // 
            txt_raresspousepf_ly.Properties.DisplayFormat.FormatString = "#,###,###";
            txt_raresspousepf_ly.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            txt_raresspousepf_ly.Properties.EditFormat.FormatString = "#,###,###";
            txt_raresspousepf_ly.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            txt_raresspousepf_ly.Properties.Mask.EditMask = "#,###,###";
            txt_raresspousepf_ly.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            txt_raresspousepf_ly.Properties.Mask.SaveLiteral = false;
            // 
            // panel97
            // 
            panel97.Controls.Add(txt_bahospitalusedspouse_ly);
            panel97.Controls.Add(txt_baconvalhomeusedspouse_ly);
            panel97.Controls.Add(txt_baresidunitusedspouse_ly);
            panel97.Controls.Add(txt_banursinghomeusedspouse_ly);
            panel97.Controls.Add(txt_bahotelusedspouse_ly);
            panel97.Controls.Add(txt_wdaindbuildingusedspouse_ly);
            panel97.Controls.Add(txt_wdaholidaycampusedspouse_ly);
            panel97.Controls.Add(txt_taxingtradeusedspouse_ly);
            panel97.Controls.Add(txt_wdaspecialpallspouse_ly);
            panel97.Controls.Add(txt_wdamentalcareusedspouse_ly);
            panel97.Controls.Add(txt_wdasportinjclinusedspouse_ly);
            panel97.Controls.Add(txt_wdahospitalusedspouse_ly);
            panel97.Controls.Add(txt_wdaresidunitusedspouse_ly);
            panel97.Controls.Add(txt_wdaconvalhomeusedspouse_ly);
            panel97.Controls.Add(txt_wdanursinghomeusedspouse_ly);
            panel97.Controls.Add(txt_wdahotelusedspouse_ly);
            panel97.Controls.Add(txt_relintpdaqpshipspouse_ly);
            panel97.Controls.Add(txt_relintpdaqcompextspouse_ly);
            panel97.Controls.Add(txt_relintpdaqcompspouse_ly);
            panel97.Controls.Add(txt_exincpatentusedspouse_ly);
            panel97.Location = new System.Drawing.Point(503, 434);
            panel97.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            panel97.Name = "panel97";
            panel97.Size = new System.Drawing.Size(116, 760);
            panel97.TabIndex = 223;
            // 
            // txt_bahospitalusedspouse_ly
            // 
            txt_bahospitalusedspouse_ly.EditValue = "0";
            txt_bahospitalusedspouse_ly.Location = new System.Drawing.Point(3, 579);
            txt_bahospitalusedspouse_ly.Name = "txt_bahospitalusedspouse_ly";
            txt_bahospitalusedspouse_ly.Properties.Appearance.Options.UseTextOptions = true;
            txt_bahospitalusedspouse_ly.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            txt_bahospitalusedspouse_ly.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.Gainsboro;
            txt_bahospitalusedspouse_ly.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            txt_bahospitalusedspouse_ly.Properties.DisplayFormat.FormatString = "{0:#,###,###,###}";
            txt_bahospitalusedspouse_ly.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            txt_bahospitalusedspouse_ly.Properties.EditFormat.FormatString = "{0:#,###,###,###}";
            txt_bahospitalusedspouse_ly.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            txt_bahospitalusedspouse_ly.Properties.Mask.EditMask = "#,###,###,###";
            txt_bahospitalusedspouse_ly.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            txt_bahospitalusedspouse_ly.Properties.Mask.SaveLiteral = false;
            txt_bahospitalusedspouse_ly.Properties.ReadOnly = true;
            txt_bahospitalusedspouse_ly.Size = new System.Drawing.Size(112, 20);
            txt_bahospitalusedspouse_ly.TabIndex = 217;
            txt_bahospitalusedspouse_ly.TabStop = false;
            // 
            // txt_baconvalhomeusedspouse_ly
            // 
            txt_baconvalhomeusedspouse_ly.Location = new System.Drawing.Point(2, 554);
            txt_baconvalhomeusedspouse_ly.Name = "txt_baconvalhomeusedspouse_ly";
            txt_baconvalhomeusedspouse_ly.Properties.Appearance.Options.UseTextOptions = true;
            txt_baconvalhomeusedspouse_ly.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            txt_baconvalhomeusedspouse_ly.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.Gainsboro;
            txt_baconvalhomeusedspouse_ly.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            txt_baconvalhomeusedspouse_ly.Properties.DisplayFormat.FormatString = "{0:#,###,###,###}";
            txt_baconvalhomeusedspouse_ly.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            txt_baconvalhomeusedspouse_ly.Properties.EditFormat.FormatString = "{0:#,###,###,###}";
            txt_baconvalhomeusedspouse_ly.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            txt_baconvalhomeusedspouse_ly.Properties.Mask.EditMask = "#,###,###,###";
            txt_baconvalhomeusedspouse_ly.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            txt_baconvalhomeusedspouse_ly.Properties.Mask.SaveLiteral = false;
            txt_baconvalhomeusedspouse_ly.Properties.ReadOnly = true;
            txt_baconvalhomeusedspouse_ly.Size = new System.Drawing.Size(112, 20);
            txt_baconvalhomeusedspouse_ly.TabIndex = 217;
            txt_baconvalhomeusedspouse_ly.TabStop = false;
            // 
            // txt_baresidunitusedspouse_ly
            // 
            txt_baresidunitusedspouse_ly.Location = new System.Drawing.Point(2, 517);
            txt_baresidunitusedspouse_ly.Name = "txt_baresidunitusedspouse_ly";
            txt_baresidunitusedspouse_ly.Properties.Appearance.Options.UseTextOptions = true;
            txt_baresidunitusedspouse_ly.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            txt_baresidunitusedspouse_ly.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.Gainsboro;
            txt_baresidunitusedspouse_ly.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            txt_baresidunitusedspouse_ly.Properties.DisplayFormat.FormatString = "{0:#,###,###,###}";
            txt_baresidunitusedspouse_ly.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            txt_baresidunitusedspouse_ly.Properties.EditFormat.FormatString = "{0:#,###,###,###}";
            txt_baresidunitusedspouse_ly.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            txt_baresidunitusedspouse_ly.Properties.Mask.EditMask = "#,###,###,###";
            txt_baresidunitusedspouse_ly.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            txt_baresidunitusedspouse_ly.Properties.Mask.SaveLiteral = false;
            txt_baresidunitusedspouse_ly.Properties.ReadOnly = true;
            txt_baresidunitusedspouse_ly.Size = new System.Drawing.Size(112, 20);
            txt_baresidunitusedspouse_ly.TabIndex = 217;
            txt_baresidunitusedspouse_ly.TabStop = false;
            // 
            // txt_banursinghomeusedspouse_ly
            // 
            txt_banursinghomeusedspouse_ly.Location = new System.Drawing.Point(2, 491);
            txt_banursinghomeusedspouse_ly.Name = "txt_banursinghomeusedspouse_ly";
            txt_banursinghomeusedspouse_ly.Properties.Appearance.Options.UseTextOptions = true;
            txt_banursinghomeusedspouse_ly.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            txt_banursinghomeusedspouse_ly.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.Gainsboro;
            txt_banursinghomeusedspouse_ly.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            txt_banursinghomeusedspouse_ly.Properties.DisplayFormat.FormatString = "{0:#,###,###,###}";
            txt_banursinghomeusedspouse_ly.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            txt_banursinghomeusedspouse_ly.Properties.EditFormat.FormatString = "{0:#,###,###,###}";
            txt_banursinghomeusedspouse_ly.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            txt_banursinghomeusedspouse_ly.Properties.Mask.EditMask = "#,###,###,###";
            txt_banursinghomeusedspouse_ly.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            txt_banursinghomeusedspouse_ly.Properties.Mask.SaveLiteral = false;
            txt_banursinghomeusedspouse_ly.Properties.ReadOnly = true;
            txt_banursinghomeusedspouse_ly.Size = new System.Drawing.Size(112, 20);
            txt_banursinghomeusedspouse_ly.TabIndex = 217;
            txt_banursinghomeusedspouse_ly.TabStop = false;
            // 
            // txt_bahotelusedspouse_ly
            // 
            txt_bahotelusedspouse_ly.Location = new System.Drawing.Point(2, 465);
            txt_bahotelusedspouse_ly.Name = "txt_bahotelusedspouse_ly";
            txt_bahotelusedspouse_ly.Properties.Appearance.Options.UseTextOptions = true;
            txt_bahotelusedspouse_ly.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            txt_bahotelusedspouse_ly.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.Gainsboro;
            txt_bahotelusedspouse_ly.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            txt_bahotelusedspouse_ly.Properties.DisplayFormat.FormatString = "{0:#,###,###,###}";
            txt_bahotelusedspouse_ly.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            txt_bahotelusedspouse_ly.Properties.EditFormat.FormatString = "{0:#,###,###,###}";
            txt_bahotelusedspouse_ly.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            txt_bahotelusedspouse_ly.Properties.Mask.EditMask = "#,###,###,###";
            txt_bahotelusedspouse_ly.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            txt_bahotelusedspouse_ly.Properties.Mask.SaveLiteral = false;
            txt_bahotelusedspouse_ly.Properties.ReadOnly = true;
            txt_bahotelusedspouse_ly.Size = new System.Drawing.Size(112, 20);
            txt_bahotelusedspouse_ly.TabIndex = 217;
            txt_bahotelusedspouse_ly.TabStop = false;
            // 
            // txt_wdaindbuildingusedspouse_ly
            // 
            txt_wdaindbuildingusedspouse_ly.Location = new System.Drawing.Point(2, 402);
            txt_wdaindbuildingusedspouse_ly.Name = "txt_wdaindbuildingusedspouse_ly";
            txt_wdaindbuildingusedspouse_ly.Properties.Appearance.Options.UseTextOptions = true;
            txt_wdaindbuildingusedspouse_ly.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            txt_wdaindbuildingusedspouse_ly.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.Gainsboro;
            txt_wdaindbuildingusedspouse_ly.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            txt_wdaindbuildingusedspouse_ly.Properties.DisplayFormat.FormatString = "{0:#,###,###,###}";
            txt_wdaindbuildingusedspouse_ly.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            txt_wdaindbuildingusedspouse_ly.Properties.EditFormat.FormatString = "{0:#,###,###,###}";
            txt_wdaindbuildingusedspouse_ly.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            txt_wdaindbuildingusedspouse_ly.Properties.Mask.EditMask = "#,###,###,###";
            txt_wdaindbuildingusedspouse_ly.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            txt_wdaindbuildingusedspouse_ly.Properties.Mask.SaveLiteral = false;
            txt_wdaindbuildingusedspouse_ly.Properties.ReadOnly = true;
            txt_wdaindbuildingusedspouse_ly.Size = new System.Drawing.Size(112, 20);
            txt_wdaindbuildingusedspouse_ly.TabIndex = 217;
            txt_wdaindbuildingusedspouse_ly.TabStop = false;
            // 
            // txt_wdaholidaycampusedspouse_ly
            // 
            txt_wdaholidaycampusedspouse_ly.Location = new System.Drawing.Point(3, 367);
            txt_wdaholidaycampusedspouse_ly.Name = "txt_wdaholidaycampusedspouse_ly";
            txt_wdaholidaycampusedspouse_ly.Properties.Appearance.Options.UseTextOptions = true;
            txt_wdaholidaycampusedspouse_ly.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            txt_wdaholidaycampusedspouse_ly.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.Gainsboro;
            txt_wdaholidaycampusedspouse_ly.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            txt_wdaholidaycampusedspouse_ly.Properties.DisplayFormat.FormatString = "{0:#,###,###,###}";
            txt_wdaholidaycampusedspouse_ly.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            txt_wdaholidaycampusedspouse_ly.Properties.EditFormat.FormatString = "{0:#,###,###,###}";
            txt_wdaholidaycampusedspouse_ly.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            txt_wdaholidaycampusedspouse_ly.Properties.Mask.EditMask = "#,###,###,###";
            txt_wdaholidaycampusedspouse_ly.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            txt_wdaholidaycampusedspouse_ly.Properties.Mask.SaveLiteral = false;
            txt_wdaholidaycampusedspouse_ly.Properties.ReadOnly = true;
            txt_wdaholidaycampusedspouse_ly.Size = new System.Drawing.Size(112, 20);
            txt_wdaholidaycampusedspouse_ly.TabIndex = 217;
            txt_wdaholidaycampusedspouse_ly.TabStop = false;
            // 
            // txt_taxingtradeusedspouse_ly
            // 
            txt_taxingtradeusedspouse_ly.Location = new System.Drawing.Point(3, 696);
            txt_taxingtradeusedspouse_ly.Name = "txt_taxingtradeusedspouse_ly";
            txt_taxingtradeusedspouse_ly.Properties.Appearance.Options.UseTextOptions = true;
            txt_taxingtradeusedspouse_ly.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            txt_taxingtradeusedspouse_ly.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.Gainsboro;
            txt_taxingtradeusedspouse_ly.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            txt_taxingtradeusedspouse_ly.Properties.DisplayFormat.FormatString = "{0:#,###,###,###}";
            txt_taxingtradeusedspouse_ly.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            txt_taxingtradeusedspouse_ly.Properties.EditFormat.FormatString = "{0:#,###,###,###}";
            txt_taxingtradeusedspouse_ly.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            txt_taxingtradeusedspouse_ly.Properties.Mask.EditMask = "#,###,###,###";
            txt_taxingtradeusedspouse_ly.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            txt_taxingtradeusedspouse_ly.Properties.Mask.SaveLiteral = false;
            txt_taxingtradeusedspouse_ly.Properties.ReadOnly = true;
            txt_taxingtradeusedspouse_ly.Size = new System.Drawing.Size(112, 20);
            txt_taxingtradeusedspouse_ly.TabIndex = 217;
            txt_taxingtradeusedspouse_ly.TabStop = false;
            // 
            // txt_wdaspecialpallspouse_ly
            // 
            txt_wdaspecialpallspouse_ly.Location = new System.Drawing.Point(3, 341);
            txt_wdaspecialpallspouse_ly.Name = "txt_wdaspecialpallspouse_ly";
            txt_wdaspecialpallspouse_ly.Properties.Appearance.Options.UseTextOptions = true;
            txt_wdaspecialpallspouse_ly.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            txt_wdaspecialpallspouse_ly.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.Gainsboro;
            txt_wdaspecialpallspouse_ly.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            txt_wdaspecialpallspouse_ly.Properties.DisplayFormat.FormatString = "{0:#,###,###,###}";
            txt_wdaspecialpallspouse_ly.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            txt_wdaspecialpallspouse_ly.Properties.EditFormat.FormatString = "{0:#,###,###,###}";
            txt_wdaspecialpallspouse_ly.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            txt_wdaspecialpallspouse_ly.Properties.Mask.EditMask = "#,###,###,###";
            txt_wdaspecialpallspouse_ly.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            txt_wdaspecialpallspouse_ly.Properties.Mask.SaveLiteral = false;
            txt_wdaspecialpallspouse_ly.Properties.ReadOnly = true;
            txt_wdaspecialpallspouse_ly.Size = new System.Drawing.Size(112, 20);
            txt_wdaspecialpallspouse_ly.TabIndex = 217;
            txt_wdaspecialpallspouse_ly.TabStop = false;
            // 
            // txt_wdamentalcareusedspouse_ly
            // 
            txt_wdamentalcareusedspouse_ly.Location = new System.Drawing.Point(3, 315);
            txt_wdamentalcareusedspouse_ly.Name = "txt_wdamentalcareusedspouse_ly";
            txt_wdamentalcareusedspouse_ly.Properties.Appearance.Options.UseTextOptions = true;
            txt_wdamentalcareusedspouse_ly.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            txt_wdamentalcareusedspouse_ly.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.Gainsboro;
            txt_wdamentalcareusedspouse_ly.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            txt_wdamentalcareusedspouse_ly.Properties.DisplayFormat.FormatString = "{0:#,###,###,###}";
            txt_wdamentalcareusedspouse_ly.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            txt_wdamentalcareusedspouse_ly.Properties.EditFormat.FormatString = "{0:#,###,###,###}";
            txt_wdamentalcareusedspouse_ly.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            txt_wdamentalcareusedspouse_ly.Properties.Mask.EditMask = "#,###,###,###";
            txt_wdamentalcareusedspouse_ly.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            txt_wdamentalcareusedspouse_ly.Properties.Mask.SaveLiteral = false;
            txt_wdamentalcareusedspouse_ly.Properties.ReadOnly = true;
            txt_wdamentalcareusedspouse_ly.Size = new System.Drawing.Size(112, 20);
            txt_wdamentalcareusedspouse_ly.TabIndex = 217;
            txt_wdamentalcareusedspouse_ly.TabStop = false;
            // 
            // txt_wdasportinjclinusedspouse_ly
            // 
            txt_wdasportinjclinusedspouse_ly.Location = new System.Drawing.Point(3, 290);
            txt_wdasportinjclinusedspouse_ly.Name = "txt_wdasportinjclinusedspouse_ly";
            txt_wdasportinjclinusedspouse_ly.Properties.Appearance.Options.UseTextOptions = true;
            txt_wdasportinjclinusedspouse_ly.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            txt_wdasportinjclinusedspouse_ly.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.Gainsboro;
            txt_wdasportinjclinusedspouse_ly.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            txt_wdasportinjclinusedspouse_ly.Properties.DisplayFormat.FormatString = "{0:#,###,###,###}";
            txt_wdasportinjclinusedspouse_ly.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            txt_wdasportinjclinusedspouse_ly.Properties.EditFormat.FormatString = "{0:#,###,###,###}";
            txt_wdasportinjclinusedspouse_ly.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            txt_wdasportinjclinusedspouse_ly.Properties.Mask.EditMask = "#,###,###,###";
            txt_wdasportinjclinusedspouse_ly.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            txt_wdasportinjclinusedspouse_ly.Properties.Mask.SaveLiteral = false;
            txt_wdasportinjclinusedspouse_ly.Properties.ReadOnly = true;
            txt_wdasportinjclinusedspouse_ly.Size = new System.Drawing.Size(112, 20);
            txt_wdasportinjclinusedspouse_ly.TabIndex = 217;
            txt_wdasportinjclinusedspouse_ly.TabStop = false;
            // 
            // txt_wdahospitalusedspouse_ly
            // 
            txt_wdahospitalusedspouse_ly.Location = new System.Drawing.Point(3, 265);
            txt_wdahospitalusedspouse_ly.Name = "txt_wdahospitalusedspouse_ly";
            txt_wdahospitalusedspouse_ly.Properties.Appearance.Options.UseTextOptions = true;
            txt_wdahospitalusedspouse_ly.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            txt_wdahospitalusedspouse_ly.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.Gainsboro;
            txt_wdahospitalusedspouse_ly.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            txt_wdahospitalusedspouse_ly.Properties.DisplayFormat.FormatString = "{0:#,###,###,###}";
            txt_wdahospitalusedspouse_ly.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            txt_wdahospitalusedspouse_ly.Properties.EditFormat.FormatString = "{0:#,###,###,###}";
            txt_wdahospitalusedspouse_ly.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            txt_wdahospitalusedspouse_ly.Properties.Mask.EditMask = "#,###,###,###";
            txt_wdahospitalusedspouse_ly.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            txt_wdahospitalusedspouse_ly.Properties.Mask.SaveLiteral = false;
            txt_wdahospitalusedspouse_ly.Properties.ReadOnly = true;
            txt_wdahospitalusedspouse_ly.Size = new System.Drawing.Size(112, 20);
            txt_wdahospitalusedspouse_ly.TabIndex = 217;
            txt_wdahospitalusedspouse_ly.TabStop = false;
            // 
            // txt_wdaresidunitusedspouse_ly
            // 
            txt_wdaresidunitusedspouse_ly.Location = new System.Drawing.Point(3, 199);
            txt_wdaresidunitusedspouse_ly.Name = "txt_wdaresidunitusedspouse_ly";
            txt_wdaresidunitusedspouse_ly.Properties.Appearance.Options.UseTextOptions = true;
            txt_wdaresidunitusedspouse_ly.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            txt_wdaresidunitusedspouse_ly.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.Gainsboro;
            txt_wdaresidunitusedspouse_ly.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            txt_wdaresidunitusedspouse_ly.Properties.DisplayFormat.FormatString = "{0:#,###,###,###}";
            txt_wdaresidunitusedspouse_ly.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            txt_wdaresidunitusedspouse_ly.Properties.EditFormat.FormatString = "{0:#,###,###,###}";
            txt_wdaresidunitusedspouse_ly.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            txt_wdaresidunitusedspouse_ly.Properties.Mask.EditMask = "#,###,###,###";
            txt_wdaresidunitusedspouse_ly.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            txt_wdaresidunitusedspouse_ly.Properties.Mask.SaveLiteral = false;
            txt_wdaresidunitusedspouse_ly.Properties.ReadOnly = true;
            txt_wdaresidunitusedspouse_ly.Size = new System.Drawing.Size(112, 20);
            txt_wdaresidunitusedspouse_ly.TabIndex = 217;
            txt_wdaresidunitusedspouse_ly.TabStop = false;
            // 
            // txt_wdaconvalhomeusedspouse_ly
            // 
            txt_wdaconvalhomeusedspouse_ly.Location = new System.Drawing.Point(3, 242);
            txt_wdaconvalhomeusedspouse_ly.Name = "txt_wdaconvalhomeusedspouse_ly";
            txt_wdaconvalhomeusedspouse_ly.Properties.Appearance.Options.UseTextOptions = true;
            txt_wdaconvalhomeusedspouse_ly.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            txt_wdaconvalhomeusedspouse_ly.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.Gainsboro;
            txt_wdaconvalhomeusedspouse_ly.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            txt_wdaconvalhomeusedspouse_ly.Properties.DisplayFormat.FormatString = "{0:#,###,###,###}";
            txt_wdaconvalhomeusedspouse_ly.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            txt_wdaconvalhomeusedspouse_ly.Properties.EditFormat.FormatString = "{0:#,###,###,###}";
            txt_wdaconvalhomeusedspouse_ly.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            txt_wdaconvalhomeusedspouse_ly.Properties.Mask.EditMask = "#,###,###,###";
            txt_wdaconvalhomeusedspouse_ly.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            txt_wdaconvalhomeusedspouse_ly.Properties.Mask.SaveLiteral = false;
            txt_wdaconvalhomeusedspouse_ly.Properties.ReadOnly = true;
            txt_wdaconvalhomeusedspouse_ly.Size = new System.Drawing.Size(112, 20);
            txt_wdaconvalhomeusedspouse_ly.TabIndex = 217;
            txt_wdaconvalhomeusedspouse_ly.TabStop = false;
            // 
            // txt_wdanursinghomeusedspouse_ly
            // 
            txt_wdanursinghomeusedspouse_ly.Location = new System.Drawing.Point(3, 175);
            txt_wdanursinghomeusedspouse_ly.Name = "txt_wdanursinghomeusedspouse_ly";
            txt_wdanursinghomeusedspouse_ly.Properties.Appearance.Options.UseTextOptions = true;
            txt_wdanursinghomeusedspouse_ly.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            txt_wdanursinghomeusedspouse_ly.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.Gainsboro;
            txt_wdanursinghomeusedspouse_ly.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            txt_wdanursinghomeusedspouse_ly.Properties.DisplayFormat.FormatString = "{0:#,###,###,###}";
            txt_wdanursinghomeusedspouse_ly.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            txt_wdanursinghomeusedspouse_ly.Properties.EditFormat.FormatString = "{0:#,###,###,###}";
            txt_wdanursinghomeusedspouse_ly.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            txt_wdanursinghomeusedspouse_ly.Properties.Mask.EditMask = "#,###,###,###";
            txt_wdanursinghomeusedspouse_ly.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            txt_wdanursinghomeusedspouse_ly.Properties.Mask.SaveLiteral = false;
            txt_wdanursinghomeusedspouse_ly.Properties.ReadOnly = true;
            txt_wdanursinghomeusedspouse_ly.Size = new System.Drawing.Size(112, 20);
            txt_wdanursinghomeusedspouse_ly.TabIndex = 217;
            txt_wdanursinghomeusedspouse_ly.TabStop = false;
            // 
            // txt_wdahotelusedspouse_ly
            // 
            txt_wdahotelusedspouse_ly.Location = new System.Drawing.Point(3, 152);
            txt_wdahotelusedspouse_ly.Name = "txt_wdahotelusedspouse_ly";
            txt_wdahotelusedspouse_ly.Properties.Appearance.Options.UseTextOptions = true;
            txt_wdahotelusedspouse_ly.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            txt_wdahotelusedspouse_ly.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.Gainsboro;
            txt_wdahotelusedspouse_ly.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            txt_wdahotelusedspouse_ly.Properties.DisplayFormat.FormatString = "{0:#,###,###,###}";
            txt_wdahotelusedspouse_ly.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            txt_wdahotelusedspouse_ly.Properties.EditFormat.FormatString = "{0:#,###,###,###}";
            txt_wdahotelusedspouse_ly.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            txt_wdahotelusedspouse_ly.Properties.Mask.EditMask = "#,###,###,###";
            txt_wdahotelusedspouse_ly.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            txt_wdahotelusedspouse_ly.Properties.Mask.SaveLiteral = false;
            txt_wdahotelusedspouse_ly.Properties.ReadOnly = true;
            txt_wdahotelusedspouse_ly.Size = new System.Drawing.Size(112, 20);
            txt_wdahotelusedspouse_ly.TabIndex = 217;
            txt_wdahotelusedspouse_ly.TabStop = false;
            // 
            // txt_relintpdaqpshipspouse_ly
            // 
            txt_relintpdaqpshipspouse_ly.Location = new System.Drawing.Point(3, 98);
            txt_relintpdaqpshipspouse_ly.Name = "txt_relintpdaqpshipspouse_ly";
            txt_relintpdaqpshipspouse_ly.Properties.Appearance.Options.UseTextOptions = true;
            txt_relintpdaqpshipspouse_ly.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            txt_relintpdaqpshipspouse_ly.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.Gainsboro;
            txt_relintpdaqpshipspouse_ly.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            txt_relintpdaqpshipspouse_ly.Properties.DisplayFormat.FormatString = "{0:#,###,###,###}";
            txt_relintpdaqpshipspouse_ly.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            txt_relintpdaqpshipspouse_ly.Properties.EditFormat.FormatString = "{0:#,###,###,###}";
            txt_relintpdaqpshipspouse_ly.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            txt_relintpdaqpshipspouse_ly.Properties.Mask.EditMask = "#,###,###,###";
            txt_relintpdaqpshipspouse_ly.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            txt_relintpdaqpshipspouse_ly.Properties.Mask.SaveLiteral = false;
            txt_relintpdaqpshipspouse_ly.Properties.ReadOnly = true;
            txt_relintpdaqpshipspouse_ly.Size = new System.Drawing.Size(112, 20);
            txt_relintpdaqpshipspouse_ly.TabIndex = 217;
            txt_relintpdaqpshipspouse_ly.TabStop = false;
            // 
            // txt_relintpdaqcompextspouse_ly
            // 
            txt_relintpdaqcompextspouse_ly.Location = new System.Drawing.Point(3, 66);
            txt_relintpdaqcompextspouse_ly.Name = "txt_relintpdaqcompextspouse_ly";
            txt_relintpdaqcompextspouse_ly.Properties.Appearance.Options.UseTextOptions = true;
            txt_relintpdaqcompextspouse_ly.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            txt_relintpdaqcompextspouse_ly.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.Gainsboro;
            txt_relintpdaqcompextspouse_ly.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            txt_relintpdaqcompextspouse_ly.Properties.DisplayFormat.FormatString = "{0:#,###,###,###}";
            txt_relintpdaqcompextspouse_ly.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            txt_relintpdaqcompextspouse_ly.Properties.EditFormat.FormatString = "{0:#,###,###,###}";
            txt_relintpdaqcompextspouse_ly.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            txt_relintpdaqcompextspouse_ly.Properties.Mask.EditMask = "#,###,###,###";
            txt_relintpdaqcompextspouse_ly.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            txt_relintpdaqcompextspouse_ly.Properties.Mask.SaveLiteral = false;
            txt_relintpdaqcompextspouse_ly.Properties.ReadOnly = true;
            txt_relintpdaqcompextspouse_ly.Size = new System.Drawing.Size(112, 20);
            txt_relintpdaqcompextspouse_ly.TabIndex = 217;
            txt_relintpdaqcompextspouse_ly.TabStop = false;
            // 
            // txt_relintpdaqcompspouse_ly
            // 
            txt_relintpdaqcompspouse_ly.Location = new System.Drawing.Point(3, 29);
            txt_relintpdaqcompspouse_ly.Name = "txt_relintpdaqcompspouse_ly";
            txt_relintpdaqcompspouse_ly.Properties.Appearance.Options.UseTextOptions = true;
            txt_relintpdaqcompspouse_ly.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            txt_relintpdaqcompspouse_ly.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.Gainsboro;
            txt_relintpdaqcompspouse_ly.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            txt_relintpdaqcompspouse_ly.Properties.DisplayFormat.FormatString = "{0:#,###,###,###}";
            txt_relintpdaqcompspouse_ly.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            txt_relintpdaqcompspouse_ly.Properties.EditFormat.FormatString = "{0:#,###,###,###}";
            txt_relintpdaqcompspouse_ly.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            txt_relintpdaqcompspouse_ly.Properties.Mask.EditMask = "#,###,###,###";
            txt_relintpdaqcompspouse_ly.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            txt_relintpdaqcompspouse_ly.Properties.Mask.SaveLiteral = false;
            txt_relintpdaqcompspouse_ly.Properties.ReadOnly = true;
            txt_relintpdaqcompspouse_ly.Size = new System.Drawing.Size(112, 20);
            txt_relintpdaqcompspouse_ly.TabIndex = 217;
            txt_relintpdaqcompspouse_ly.TabStop = false;
            // 
            // txt_exincpatentusedspouse_ly
            // 
            txt_exincpatentusedspouse_ly.Location = new System.Drawing.Point(3, 3);
            txt_exincpatentusedspouse_ly.Name = "txt_exincpatentusedspouse_ly";
            txt_exincpatentusedspouse_ly.Properties.Appearance.Options.UseTextOptions = true;
            txt_exincpatentusedspouse_ly.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            txt_exincpatentusedspouse_ly.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.Gainsboro;
            txt_exincpatentusedspouse_ly.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            txt_exincpatentusedspouse_ly.Properties.DisplayFormat.FormatString = "{0:#,###,###,###}";
            txt_exincpatentusedspouse_ly.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            txt_exincpatentusedspouse_ly.Properties.EditFormat.FormatString = "{0:#,###,###,###}";
            txt_exincpatentusedspouse_ly.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            txt_exincpatentusedspouse_ly.Properties.Mask.EditMask = "#,###,###,###";
            txt_exincpatentusedspouse_ly.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            txt_exincpatentusedspouse_ly.Properties.Mask.SaveLiteral = false;
            txt_exincpatentusedspouse_ly.Properties.ReadOnly = true;
            txt_exincpatentusedspouse_ly.Size = new System.Drawing.Size(112, 20);
            txt_exincpatentusedspouse_ly.TabIndex = 217;
            txt_exincpatentusedspouse_ly.TabStop = false;
            // 
            // panel50
            // 
            panel50.Controls.Add(txt_repaymenttaxusedself_cy);
            panel50.Controls.Add(txt_baholidaycampusedself_cy);
            panel50.Controls.Add(txt_baspecialballself_cy);
            panel50.Controls.Add(txt_bamentalcareusedself_cy);
            panel50.Controls.Add(txt_basportinjclinusedself_cy);
            panel50.Controls.Add(txt_bahospitalusedself_cy);
            panel50.Controls.Add(txt_baconvalhomeusedself_cy);
            panel50.Controls.Add(txt_baresidunitusedself_cy);
            panel50.Controls.Add(txt_banursinghomeusedself_cy);
            panel50.Controls.Add(txt_bahotelusedself_cy);
            panel50.Controls.Add(txt_wdaindbuildingusedself_cy);
            panel50.Controls.Add(txt_wdaholidaycampusedself_cy);
            panel50.Controls.Add(txt_taxingtradeusedself_cy);
            panel50.Controls.Add(txt_wdaspecialpallself_cy);
            panel50.Controls.Add(txt_wdamentalcareusedself_cy);
            panel50.Controls.Add(txt_wdasportinjclinusedself_cy);
            panel50.Controls.Add(txt_wdahospitalusedself_cy);
            panel50.Controls.Add(txt_wdaresidunitusedself_cy);
            panel50.Controls.Add(txt_wdaconvalhomeusedself_cy);
            panel50.Controls.Add(txt_wdanursinghomeusedself_cy);
            panel50.Controls.Add(txt_wdahotelusedself_cy);
            panel50.Controls.Add(txt_relintpdaqpshipself_cy);
            panel50.Controls.Add(txt_relintpdaqcompextself_cy);
            panel50.Controls.Add(txt_relintpdaqcompself_cy);
            panel50.Controls.Add(txt_exincpatentusedself_cy);
            panel50.Location = new System.Drawing.Point(398, 434);
            panel50.Name = "panel50";
            panel50.Size = new System.Drawing.Size(116, 760);
            panel50.TabIndex = 233;
            // 
            // txt_repaymenttaxusedself_cy
            // 
            txt_repaymenttaxusedself_cy.Location = new System.Drawing.Point(3, 728);
            txt_repaymenttaxusedself_cy.Name = "txt_repaymenttaxusedself_cy";
            txt_repaymenttaxusedself_cy.Properties.Appearance.Options.UseTextOptions = true;
            txt_repaymenttaxusedself_cy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            txt_repaymenttaxusedself_cy.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
            txt_repaymenttaxusedself_cy.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            txt_repaymenttaxusedself_cy.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
            txt_repaymenttaxusedself_cy.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            txt_repaymenttaxusedself_cy.Properties.Mask.EditMask = "#,###,###,##0";
            txt_repaymenttaxusedself_cy.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            txt_repaymenttaxusedself_cy.Properties.Mask.PlaceHolder = ' ';
            txt_repaymenttaxusedself_cy.Properties.Mask.ShowPlaceHolders = false;
            txt_repaymenttaxusedself_cy.Size = new System.Drawing.Size(112, 20);
            txt_repaymenttaxusedself_cy.TabIndex = 39;
            txt_repaymenttaxusedself_cy.Leave += new System.EventHandler(txt_stallionfeeusedself_cy_Leave);
            txt_repaymenttaxusedself_cy.KeyPress += new System.Windows.Forms.KeyPressEventHandler(txt_excessreliefself_KeyPress);
            txt_repaymenttaxusedself_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(txt_recalculatedincomeself_cy_Spin);
            txt_repaymenttaxusedself_cy.TextChanged += new System.EventHandler(txt_recalculatedincomeself_cy_TextChanged);
            // 
            // txt_baholidaycampusedself_cy
            // 
            txt_baholidaycampusedself_cy.Location = new System.Drawing.Point(2, 672);
            txt_baholidaycampusedself_cy.Name = "txt_baholidaycampusedself_cy";
            txt_baholidaycampusedself_cy.Properties.Appearance.Options.UseTextOptions = true;
            txt_baholidaycampusedself_cy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            txt_baholidaycampusedself_cy.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
            txt_baholidaycampusedself_cy.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            txt_baholidaycampusedself_cy.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
            txt_baholidaycampusedself_cy.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            txt_baholidaycampusedself_cy.Properties.Mask.EditMask = "#,###,###,##0";
            txt_baholidaycampusedself_cy.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            txt_baholidaycampusedself_cy.Properties.Mask.PlaceHolder = ' ';
            txt_baholidaycampusedself_cy.Properties.Mask.ShowPlaceHolders = false;
            txt_baholidaycampusedself_cy.Size = new System.Drawing.Size(112, 20);
            txt_baholidaycampusedself_cy.TabIndex = 37;
            txt_baholidaycampusedself_cy.Leave += new System.EventHandler(txt_stallionfeeusedself_cy_Leave);
            txt_baholidaycampusedself_cy.KeyPress += new System.Windows.Forms.KeyPressEventHandler(txt_excessreliefself_KeyPress);
            txt_baholidaycampusedself_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(txt_recalculatedincomeself_cy_Spin);
            txt_baholidaycampusedself_cy.TextChanged += new System.EventHandler(txt_recalculatedincomeself_cy_TextChanged);
            // 
            // txt_baspecialballself_cy
            // 
            txt_baspecialballself_cy.Location = new System.Drawing.Point(2, 648);
            txt_baspecialballself_cy.Name = "txt_baspecialballself_cy";
            txt_baspecialballself_cy.Properties.Appearance.Options.UseTextOptions = true;
            txt_baspecialballself_cy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            txt_baspecialballself_cy.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
            txt_baspecialballself_cy.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            txt_baspecialballself_cy.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
            txt_baspecialballself_cy.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            txt_baspecialballself_cy.Properties.Mask.EditMask = "#,###,###,##0";
            txt_baspecialballself_cy.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            txt_baspecialballself_cy.Properties.Mask.PlaceHolder = ' ';
            txt_baspecialballself_cy.Properties.Mask.ShowPlaceHolders = false;
            txt_baspecialballself_cy.Size = new System.Drawing.Size(112, 20);
            txt_baspecialballself_cy.TabIndex = 36;
            txt_baspecialballself_cy.Leave += new System.EventHandler(txt_stallionfeeusedself_cy_Leave);
            txt_baspecialballself_cy.KeyPress += new System.Windows.Forms.KeyPressEventHandler(txt_excessreliefself_KeyPress);
            txt_baspecialballself_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(txt_recalculatedincomeself_cy_Spin);
            txt_baspecialballself_cy.TextChanged += new System.EventHandler(txt_recalculatedincomeself_cy_TextChanged);
            // 
            // txt_bamentalcareusedself_cy
            // 
            txt_bamentalcareusedself_cy.Location = new System.Drawing.Point(2, 626);
            txt_bamentalcareusedself_cy.Name = "txt_bamentalcareusedself_cy";
            txt_bamentalcareusedself_cy.Properties.Appearance.Options.UseTextOptions = true;
            txt_bamentalcareusedself_cy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            txt_bamentalcareusedself_cy.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
            txt_bamentalcareusedself_cy.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            txt_bamentalcareusedself_cy.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
            txt_bamentalcareusedself_cy.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            txt_bamentalcareusedself_cy.Properties.Mask.EditMask = "#,###,###,##0";
            txt_bamentalcareusedself_cy.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            txt_bamentalcareusedself_cy.Properties.Mask.PlaceHolder = ' ';
            txt_bamentalcareusedself_cy.Properties.Mask.ShowPlaceHolders = false;
            txt_bamentalcareusedself_cy.Size = new System.Drawing.Size(112, 20);
            txt_bamentalcareusedself_cy.TabIndex = 35;
            txt_bamentalcareusedself_cy.Leave += new System.EventHandler(txt_stallionfeeusedself_cy_Leave);
            txt_bamentalcareusedself_cy.KeyPress += new System.Windows.Forms.KeyPressEventHandler(txt_excessreliefself_KeyPress);
            txt_bamentalcareusedself_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(txt_recalculatedincomeself_cy_Spin);
            txt_bamentalcareusedself_cy.TextChanged += new System.EventHandler(txt_recalculatedincomeself_cy_TextChanged);
            // 
            // txt_basportinjclinusedself_cy
            // 
            txt_basportinjclinusedself_cy.Location = new System.Drawing.Point(2, 604);
            txt_basportinjclinusedself_cy.Name = "txt_basportinjclinusedself_cy";
            txt_basportinjclinusedself_cy.Properties.Appearance.Options.UseTextOptions = true;
            txt_basportinjclinusedself_cy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            txt_basportinjclinusedself_cy.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
            txt_basportinjclinusedself_cy.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            txt_basportinjclinusedself_cy.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
            txt_basportinjclinusedself_cy.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            txt_basportinjclinusedself_cy.Properties.Mask.EditMask = "#,###,###,##0";
            txt_basportinjclinusedself_cy.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            txt_basportinjclinusedself_cy.Properties.Mask.PlaceHolder = ' ';
            txt_basportinjclinusedself_cy.Properties.Mask.ShowPlaceHolders = false;
            txt_basportinjclinusedself_cy.Size = new System.Drawing.Size(112, 20);
            txt_basportinjclinusedself_cy.TabIndex = 34;
            txt_basportinjclinusedself_cy.Leave += new System.EventHandler(txt_stallionfeeusedself_cy_Leave);
            txt_basportinjclinusedself_cy.KeyPress += new System.Windows.Forms.KeyPressEventHandler(txt_excessreliefself_KeyPress);
            txt_basportinjclinusedself_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(txt_recalculatedincomeself_cy_Spin);
            txt_basportinjclinusedself_cy.TextChanged += new System.EventHandler(txt_recalculatedincomeself_cy_TextChanged);
            // 
            // txt_bahospitalusedself_cy
            // 
            txt_bahospitalusedself_cy.Location = new System.Drawing.Point(2, 579);
            txt_bahospitalusedself_cy.Name = "txt_bahospitalusedself_cy";
            txt_bahospitalusedself_cy.Properties.Appearance.Options.UseTextOptions = true;
            txt_bahospitalusedself_cy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            txt_bahospitalusedself_cy.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
            txt_bahospitalusedself_cy.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            txt_bahospitalusedself_cy.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
            txt_bahospitalusedself_cy.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            txt_bahospitalusedself_cy.Properties.Mask.EditMask = "#,###,###,##0";
            txt_bahospitalusedself_cy.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            txt_bahospitalusedself_cy.Properties.Mask.PlaceHolder = ' ';
            txt_bahospitalusedself_cy.Properties.Mask.ShowPlaceHolders = false;
            txt_bahospitalusedself_cy.Size = new System.Drawing.Size(112, 20);
            txt_bahospitalusedself_cy.TabIndex = 33;
            txt_bahospitalusedself_cy.Leave += new System.EventHandler(txt_stallionfeeusedself_cy_Leave);
            txt_bahospitalusedself_cy.KeyPress += new System.Windows.Forms.KeyPressEventHandler(txt_excessreliefself_KeyPress);
            txt_bahospitalusedself_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(txt_recalculatedincomeself_cy_Spin);
            txt_bahospitalusedself_cy.TextChanged += new System.EventHandler(txt_recalculatedincomeself_cy_TextChanged);
            // 
            // txt_baconvalhomeusedself_cy
            // 
            txt_baconvalhomeusedself_cy.Location = new System.Drawing.Point(2, 554);
            txt_baconvalhomeusedself_cy.Name = "txt_baconvalhomeusedself_cy";
        }

        #endregion
    }
}
