/*
 * Lays out the form's self and spouse columns of right-aligned numeric editors with euro labels
 * and note text. Editors sharing handler methods recalculate on text change, spin and leave, while
 * the self certificate rows only filter keystrokes.
 */
using System;
using System.Windows.Forms;
using System.Net.NetworkInformation;
using DevExpress.XtraEditors.Controls;
using System.Net.Cache;
using System.Drawing;
using PT_BusinessLayer;
using PT_WinDataLayer;
using Newtonsoft.Json;
using Microsoft.Identity.Client;
using DesktopLicensing;
using DevExpress.XtraPrinting;
using System.Security.Cryptography.X509Certificates;
using System.IdentityModel.Tokens.Jwt;
using System.Security.Cryptography;
using RelateOnlineRegistrationV4;
using System.Runtime.Remoting.Messaging;
using System.Management;
using System.Drawing.Imaging;
using ICSharpCode.SharpZipLib.Zip;
using Microsoft.Win32.SafeHandles;
namespace Personal_TAX
{
    public partial class frmPersonalTaxCredits2011 : frm_Master
    {
        #region Designer generated code
        /// <summary>
        /// Every editor and label it configures must already be constructed, because each line
        /// dereferences its field directly.
        /// </summary>
        private void InitializeComponentPart11()
        {
            //
            // txt_ServiceCertamountSpouse8
            //
            this.txt_ServiceCertamountSpouse8.Size = new System.Drawing.Size(112, 20);
            this.txt_ServiceCertamountSpouse8.TabIndex = 30;
            this.txt_ServiceCertamountSpouse8.Leave += new System.EventHandler(this.txt_amount_Leave);
            this.txt_ServiceCertamountSpouse8.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_amount_KeyPress);
            this.txt_ServiceCertamountSpouse8.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_relativeallow_cy_Spin);
            this.txt_ServiceCertamountSpouse8.TextChanged += new System.EventHandler(this.txt_approvedbodies_cy_TextChanged);
            // 
            // txt_ServiceCertamountSpouse7
             //
            this.txt_ServiceCertamountSpouse7.Location = new System.Drawing.Point(17, 210);
            this.txt_ServiceCertamountSpouse7.Name = "txt_ServiceCertamountSpouse7";
            this.txt_ServiceCertamountSpouse7.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_ServiceCertamountSpouse7.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_ServiceCertamountSpouse7.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txt_ServiceCertamountSpouse7.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_ServiceCertamountSpouse7.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_ServiceCertamountSpouse7.Properties.Mask.PlaceHolder = ' ';
            this.txt_ServiceCertamountSpouse7.Properties.Mask.ShowPlaceHolders = false;
            this.txt_ServiceCertamountSpouse7.Size = new System.Drawing.Size(112, 20);
            this.txt_ServiceCertamountSpouse7.TabIndex = 29;
            this.txt_ServiceCertamountSpouse7.Leave += new System.EventHandler(this.txt_amount_Leave);
            this.txt_ServiceCertamountSpouse7.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_amount_KeyPress);
            this.txt_ServiceCertamountSpouse7.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_relativeallow_cy_Spin);
            this.txt_ServiceCertamountSpouse7.TextChanged += new System.EventHandler(this.txt_approvedbodies_cy_TextChanged);
            // 
            // txt_ServiceCertamountSpouse6
             //
            this.txt_ServiceCertamountSpouse6.Location = new System.Drawing.Point(17, 189);
            this.txt_ServiceCertamountSpouse6.Name = "txt_ServiceCertamountSpouse6";
            this.txt_ServiceCertamountSpouse6.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_ServiceCertamountSpouse6.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_ServiceCertamountSpouse6.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txt_ServiceCertamountSpouse6.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_ServiceCertamountSpouse6.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_ServiceCertamountSpouse6.Properties.Mask.PlaceHolder = ' ';
            this.txt_ServiceCertamountSpouse6.Properties.Mask.ShowPlaceHolders = false;
            this.txt_ServiceCertamountSpouse6.Size = new System.Drawing.Size(112, 20);
            this.txt_ServiceCertamountSpouse6.TabIndex = 28;
            this.txt_ServiceCertamountSpouse6.Leave += new System.EventHandler(this.txt_amount_Leave);
            this.txt_ServiceCertamountSpouse6.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_amount_KeyPress);
            this.txt_ServiceCertamountSpouse6.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_relativeallow_cy_Spin);
            this.txt_ServiceCertamountSpouse6.TextChanged += new System.EventHandler(this.txt_approvedbodies_cy_TextChanged);
            // 
            // txt_ServiceCertamountSpouse5
             //
            this.txt_ServiceCertamountSpouse5.Location = new System.Drawing.Point(17, 168);
            this.txt_ServiceCertamountSpouse5.Name = "txt_ServiceCertamountSpouse5";
            this.txt_ServiceCertamountSpouse5.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_ServiceCertamountSpouse5.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_ServiceCertamountSpouse5.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txt_ServiceCertamountSpouse5.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_ServiceCertamountSpouse5.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_ServiceCertamountSpouse5.Properties.Mask.PlaceHolder = ' ';
            this.txt_ServiceCertamountSpouse5.Properties.Mask.ShowPlaceHolders = false;
            this.txt_ServiceCertamountSpouse5.Size = new System.Drawing.Size(112, 20);
            this.txt_ServiceCertamountSpouse5.TabIndex = 27;
            this.txt_ServiceCertamountSpouse5.Leave += new System.EventHandler(this.txt_amount_Leave);
            this.txt_ServiceCertamountSpouse5.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_amount_KeyPress);
            this.txt_ServiceCertamountSpouse5.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_relativeallow_cy_Spin);
            this.txt_ServiceCertamountSpouse5.TextChanged += new System.EventHandler(this.txt_approvedbodies_cy_TextChanged);
            // 
            // txt_ServiceCertamountSpouse4
             //
            this.txt_ServiceCertamountSpouse4.Location = new System.Drawing.Point(17, 147);
            this.txt_ServiceCertamountSpouse4.Name = "txt_ServiceCertamountSpouse4";
            this.txt_ServiceCertamountSpouse4.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_ServiceCertamountSpouse4.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_ServiceCertamountSpouse4.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txt_ServiceCertamountSpouse4.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_ServiceCertamountSpouse4.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_ServiceCertamountSpouse4.Properties.Mask.PlaceHolder = ' ';
            this.txt_ServiceCertamountSpouse4.Properties.Mask.ShowPlaceHolders = false;
            this.txt_ServiceCertamountSpouse4.Size = new System.Drawing.Size(112, 20);
            this.txt_ServiceCertamountSpouse4.TabIndex = 26;
            this.txt_ServiceCertamountSpouse4.Leave += new System.EventHandler(this.txt_amount_Leave);
            this.txt_ServiceCertamountSpouse4.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_amount_KeyPress);
            this.txt_ServiceCertamountSpouse4.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_relativeallow_cy_Spin);
            this.txt_ServiceCertamountSpouse4.TextChanged += new System.EventHandler(this.txt_approvedbodies_cy_TextChanged);
            // 
            // txt_ServiceCertamountSpouse3
             //
            this.txt_ServiceCertamountSpouse3.Location = new System.Drawing.Point(17, 126);
            this.txt_ServiceCertamountSpouse3.Name = "txt_ServiceCertamountSpouse3";
            this.txt_ServiceCertamountSpouse3.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_ServiceCertamountSpouse3.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_ServiceCertamountSpouse3.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txt_ServiceCertamountSpouse3.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_ServiceCertamountSpouse3.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_ServiceCertamountSpouse3.Properties.Mask.PlaceHolder = ' ';
            this.txt_ServiceCertamountSpouse3.Properties.Mask.ShowPlaceHolders = false;
            this.txt_ServiceCertamountSpouse3.Size = new System.Drawing.Size(112, 20);
            this.txt_ServiceCertamountSpouse3.TabIndex = 25;
            this.txt_ServiceCertamountSpouse3.Leave += new System.EventHandler(this.txt_amount_Leave);
            this.txt_ServiceCertamountSpouse3.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_amount_KeyPress);
            this.txt_ServiceCertamountSpouse3.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_relativeallow_cy_Spin);
            this.txt_ServiceCertamountSpouse3.TextChanged += new System.EventHandler(this.txt_approvedbodies_cy_TextChanged);
            // 
            // txt_ServiceCertamountSpouse2
             //
            this.txt_ServiceCertamountSpouse2.Location = new System.Drawing.Point(17, 105);
            this.txt_ServiceCertamountSpouse2.Name = "txt_ServiceCertamountSpouse2";
            this.txt_ServiceCertamountSpouse2.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_ServiceCertamountSpouse2.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_ServiceCertamountSpouse2.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txt_ServiceCertamountSpouse2.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_ServiceCertamountSpouse2.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_ServiceCertamountSpouse2.Properties.Mask.PlaceHolder = ' ';
            this.txt_ServiceCertamountSpouse2.Properties.Mask.ShowPlaceHolders = false;
            this.txt_ServiceCertamountSpouse2.Size = new System.Drawing.Size(112, 20);
            this.txt_ServiceCertamountSpouse2.TabIndex = 24;
            this.txt_ServiceCertamountSpouse2.Leave += new System.EventHandler(this.txt_amount_Leave);
            this.txt_ServiceCertamountSpouse2.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_amount_KeyPress);
            this.txt_ServiceCertamountSpouse2.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_relativeallow_cy_Spin);
            this.txt_ServiceCertamountSpouse2.TextChanged += new System.EventHandler(this.txt_approvedbodies_cy_TextChanged);
            // 
            // txt_ServiceCertamountSpouse1
             //
            this.txt_ServiceCertamountSpouse1.Location = new System.Drawing.Point(17, 83);
            this.txt_ServiceCertamountSpouse1.Name = "txt_ServiceCertamountSpouse1";
            this.txt_ServiceCertamountSpouse1.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_ServiceCertamountSpouse1.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_ServiceCertamountSpouse1.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txt_ServiceCertamountSpouse1.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_ServiceCertamountSpouse1.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_ServiceCertamountSpouse1.Properties.Mask.PlaceHolder = ' ';
            this.txt_ServiceCertamountSpouse1.Properties.Mask.ShowPlaceHolders = false;
            this.txt_ServiceCertamountSpouse1.Size = new System.Drawing.Size(112, 20);
            this.txt_ServiceCertamountSpouse1.TabIndex = 23;
            this.txt_ServiceCertamountSpouse1.Leave += new System.EventHandler(this.txt_amount_Leave);
            this.txt_ServiceCertamountSpouse1.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_amount_KeyPress);
            this.txt_ServiceCertamountSpouse1.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_relativeallow_cy_Spin);
            this.txt_ServiceCertamountSpouse1.TextChanged += new System.EventHandler(this.txt_approvedbodies_cy_TextChanged);
            // 
            // txt_amtbesspouse
             //
            this.txt_amtbesspouse.Location = new System.Drawing.Point(17, 48);
            this.txt_amtbesspouse.Name = "txt_amtbesspouse";
            this.txt_amtbesspouse.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_amtbesspouse.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_amtbesspouse.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_amtbesspouse.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_amtbesspouse.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_amtbesspouse.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_amtbesspouse.Properties.Mask.EditMask = "#,###,###,##0";
            this.txt_amtbesspouse.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_amtbesspouse.Properties.Mask.PlaceHolder = ' ';
            this.txt_amtbesspouse.Properties.Mask.ShowPlaceHolders = false;
            this.txt_amtbesspouse.Size = new System.Drawing.Size(112, 20);
            this.txt_amtbesspouse.TabIndex = 22;
            this.txt_amtbesspouse.Leave += new System.EventHandler(this.txt_amount_Leave);
            this.txt_amtbesspouse.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_amount_KeyPress);
            this.txt_amtbesspouse.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_relativeallow_cy_Spin);
            this.txt_amtbesspouse.TextChanged += new System.EventHandler(this.txt_approvedbodies_cy_TextChanged);
            // 
            // label62
             //
            this.label62.AutoSize = true;
            this.label62.ForeColor = System.Drawing.Color.Green;
            this.label62.Location = new System.Drawing.Point(2, 51);
            this.label62.Name = "label62";
            this.label62.Size = new System.Drawing.Size(13, 13);
            this.label62.TabIndex = 200;
            this.label62.Text = "€";
            // 
            // txt_seedcapitalspouse
             //
            this.txt_seedcapitalspouse.Location = new System.Drawing.Point(17, 4);
            this.txt_seedcapitalspouse.Name = "txt_seedcapitalspouse";
            this.txt_seedcapitalspouse.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_seedcapitalspouse.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_seedcapitalspouse.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_seedcapitalspouse.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_seedcapitalspouse.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_seedcapitalspouse.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_seedcapitalspouse.Properties.Mask.EditMask = "#,###,###,##0";
            this.txt_seedcapitalspouse.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_seedcapitalspouse.Properties.Mask.PlaceHolder = ' ';
            this.txt_seedcapitalspouse.Properties.Mask.ShowPlaceHolders = false;
            this.txt_seedcapitalspouse.Size = new System.Drawing.Size(112, 20);
            this.txt_seedcapitalspouse.TabIndex = 21;
            this.txt_seedcapitalspouse.Leave += new System.EventHandler(this.txt_amount_Leave);
            this.txt_seedcapitalspouse.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_amount_KeyPress);
            this.txt_seedcapitalspouse.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_relativeallow_cy_Spin);
            this.txt_seedcapitalspouse.TextChanged += new System.EventHandler(this.txt_approvedbodies_cy_TextChanged);
            // 
            // label50
             //
            this.label50.AutoSize = true;
            this.label50.ForeColor = System.Drawing.Color.Green;
            this.label50.Location = new System.Drawing.Point(2, 7);
            this.label50.Name = "label50";
            this.label50.Size = new System.Drawing.Size(13, 13);
            this.label50.TabIndex = 200;
            this.label50.Text = "€";
            // 
            // panel6
             //
            this.panel6.Controls.Add(this.txt_EiiCertamountself10);
            this.panel6.Controls.Add(this.txt_EiiCertamountself9);
            this.panel6.Controls.Add(this.txt_EiiCertamountself8);
            this.panel6.Controls.Add(this.txt_EiiCertamountself7);
            this.panel6.Controls.Add(this.txt_EiiCertamountself6);
            this.panel6.Controls.Add(this.txt_EiiCertamountself5);
            this.panel6.Controls.Add(this.txt_EiiCertamountself4);
            this.panel6.Controls.Add(this.txt_EiiCertamountself3);
            this.panel6.Controls.Add(this.txt_EiiCertamountself2);
            this.panel6.Controls.Add(this.txt_EiiCertamountself1);
            this.panel6.Controls.Add(this.txt_eiiamtself_cy);
            this.panel6.Controls.Add(this.label138);
            this.panel6.Location = new System.Drawing.Point(362, 354);
            this.panel6.Name = "panel6";
            this.panel6.Size = new System.Drawing.Size(131, 259);
            this.panel6.TabIndex = 201;
            // 
            // txt_EiiCertamountself10
             //
            this.txt_EiiCertamountself10.Location = new System.Drawing.Point(17, 231);
            this.txt_EiiCertamountself10.Name = "txt_EiiCertamountself10";
            this.txt_EiiCertamountself10.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_EiiCertamountself10.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_EiiCertamountself10.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txt_EiiCertamountself10.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_EiiCertamountself10.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_EiiCertamountself10.Properties.Mask.PlaceHolder = ' ';
            this.txt_EiiCertamountself10.Properties.Mask.ShowPlaceHolders = false;
            this.txt_EiiCertamountself10.Size = new System.Drawing.Size(112, 20);
            this.txt_EiiCertamountself10.TabIndex = 16;
            this.txt_EiiCertamountself10.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_amount_KeyPress);
            // 
            // txt_EiiCertamountself9
             //
            this.txt_EiiCertamountself9.Location = new System.Drawing.Point(17, 210);
            this.txt_EiiCertamountself9.Name = "txt_EiiCertamountself9";
            this.txt_EiiCertamountself9.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_EiiCertamountself9.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_EiiCertamountself9.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txt_EiiCertamountself9.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_EiiCertamountself9.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_EiiCertamountself9.Properties.Mask.PlaceHolder = ' ';
            this.txt_EiiCertamountself9.Properties.Mask.ShowPlaceHolders = false;
            this.txt_EiiCertamountself9.Size = new System.Drawing.Size(112, 20);
            this.txt_EiiCertamountself9.TabIndex = 15;
            this.txt_EiiCertamountself9.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_amount_KeyPress);
            // 
            // txt_EiiCertamountself8
             //
            this.txt_EiiCertamountself8.Location = new System.Drawing.Point(17, 189);
            this.txt_EiiCertamountself8.Name = "txt_EiiCertamountself8";
            this.txt_EiiCertamountself8.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_EiiCertamountself8.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_EiiCertamountself8.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txt_EiiCertamountself8.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_EiiCertamountself8.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_EiiCertamountself8.Properties.Mask.PlaceHolder = ' ';
            this.txt_EiiCertamountself8.Properties.Mask.ShowPlaceHolders = false;
            this.txt_EiiCertamountself8.Size = new System.Drawing.Size(112, 20);
            this.txt_EiiCertamountself8.TabIndex = 14;
            this.txt_EiiCertamountself8.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_amount_KeyPress);
            // 
            // txt_EiiCertamountself7
             //
            this.txt_EiiCertamountself7.Location = new System.Drawing.Point(17, 168);
            this.txt_EiiCertamountself7.Name = "txt_EiiCertamountself7";
            this.txt_EiiCertamountself7.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_EiiCertamountself7.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_EiiCertamountself7.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txt_EiiCertamountself7.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_EiiCertamountself7.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_EiiCertamountself7.Properties.Mask.PlaceHolder = ' ';
            this.txt_EiiCertamountself7.Properties.Mask.ShowPlaceHolders = false;
            this.txt_EiiCertamountself7.Size = new System.Drawing.Size(112, 20);
            this.txt_EiiCertamountself7.TabIndex = 13;
            this.txt_EiiCertamountself7.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_amount_KeyPress);
            // 
            // txt_EiiCertamountself6
             //
            this.txt_EiiCertamountself6.Location = new System.Drawing.Point(17, 147);
            this.txt_EiiCertamountself6.Name = "txt_EiiCertamountself6";
            this.txt_EiiCertamountself6.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_EiiCertamountself6.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_EiiCertamountself6.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txt_EiiCertamountself6.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_EiiCertamountself6.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_EiiCertamountself6.Properties.Mask.PlaceHolder = ' ';
            this.txt_EiiCertamountself6.Properties.Mask.ShowPlaceHolders = false;
            this.txt_EiiCertamountself6.Size = new System.Drawing.Size(112, 20);
            this.txt_EiiCertamountself6.TabIndex = 12;
            this.txt_EiiCertamountself6.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_amount_KeyPress);
            // 
            // txt_EiiCertamountself5
             //
            this.txt_EiiCertamountself5.Location = new System.Drawing.Point(17, 126);
            this.txt_EiiCertamountself5.Name = "txt_EiiCertamountself5";
            this.txt_EiiCertamountself5.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_EiiCertamountself5.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_EiiCertamountself5.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txt_EiiCertamountself5.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_EiiCertamountself5.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_EiiCertamountself5.Properties.Mask.PlaceHolder = ' ';
            this.txt_EiiCertamountself5.Properties.Mask.ShowPlaceHolders = false;
            this.txt_EiiCertamountself5.Size = new System.Drawing.Size(112, 20);
            this.txt_EiiCertamountself5.TabIndex = 11;
            this.txt_EiiCertamountself5.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_amount_KeyPress);
            // 
            // txt_EiiCertamountself4
             //
            this.txt_EiiCertamountself4.Location = new System.Drawing.Point(17, 105);
            this.txt_EiiCertamountself4.Name = "txt_EiiCertamountself4";
            this.txt_EiiCertamountself4.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_EiiCertamountself4.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_EiiCertamountself4.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txt_EiiCertamountself4.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_EiiCertamountself4.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_EiiCertamountself4.Properties.Mask.PlaceHolder = ' ';
            this.txt_EiiCertamountself4.Properties.Mask.ShowPlaceHolders = false;
            this.txt_EiiCertamountself4.Size = new System.Drawing.Size(112, 20);
            this.txt_EiiCertamountself4.TabIndex = 10;
            this.txt_EiiCertamountself4.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_amount_KeyPress);
            // 
            // txt_EiiCertamountself3
             //
            this.txt_EiiCertamountself3.Location = new System.Drawing.Point(17, 84);
            this.txt_EiiCertamountself3.Name = "txt_EiiCertamountself3";
            this.txt_EiiCertamountself3.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_EiiCertamountself3.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_EiiCertamountself3.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txt_EiiCertamountself3.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_EiiCertamountself3.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_EiiCertamountself3.Properties.Mask.PlaceHolder = ' ';
            this.txt_EiiCertamountself3.Properties.Mask.ShowPlaceHolders = false;
            this.txt_EiiCertamountself3.Size = new System.Drawing.Size(112, 20);
            this.txt_EiiCertamountself3.TabIndex = 9;
            this.txt_EiiCertamountself3.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_amount_KeyPress);
            // 
            // txt_EiiCertamountself2
             //
            this.txt_EiiCertamountself2.Location = new System.Drawing.Point(17, 63);
            this.txt_EiiCertamountself2.Name = "txt_EiiCertamountself2";
            this.txt_EiiCertamountself2.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_EiiCertamountself2.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_EiiCertamountself2.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txt_EiiCertamountself2.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_EiiCertamountself2.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_EiiCertamountself2.Properties.Mask.PlaceHolder = ' ';
            this.txt_EiiCertamountself2.Properties.Mask.ShowPlaceHolders = false;
            this.txt_EiiCertamountself2.Size = new System.Drawing.Size(112, 20);
            this.txt_EiiCertamountself2.TabIndex = 8;
            this.txt_EiiCertamountself2.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_amount_KeyPress);
            // 
            // txt_EiiCertamountself1
             //
            this.txt_EiiCertamountself1.Location = new System.Drawing.Point(17, 41);
            this.txt_EiiCertamountself1.Name = "txt_EiiCertamountself1";
            this.txt_EiiCertamountself1.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_EiiCertamountself1.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_EiiCertamountself1.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txt_EiiCertamountself1.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_EiiCertamountself1.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_EiiCertamountself1.Properties.Mask.PlaceHolder = ' ';
            this.txt_EiiCertamountself1.Properties.Mask.ShowPlaceHolders = false;
            this.txt_EiiCertamountself1.Size = new System.Drawing.Size(112, 20);
            this.txt_EiiCertamountself1.TabIndex = 7;
            this.txt_EiiCertamountself1.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_amount_KeyPress);
            // 
            // txt_eiiamtself_cy
             //
            this.txt_eiiamtself_cy.Location = new System.Drawing.Point(17, 4);
            this.txt_eiiamtself_cy.Name = "txt_eiiamtself_cy";
            this.txt_eiiamtself_cy.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_eiiamtself_cy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_eiiamtself_cy.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_eiiamtself_cy.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_eiiamtself_cy.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_eiiamtself_cy.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_eiiamtself_cy.Properties.Mask.EditMask = "#,###,###,##0";
            this.txt_eiiamtself_cy.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_eiiamtself_cy.Properties.Mask.PlaceHolder = ' ';
            this.txt_eiiamtself_cy.Properties.Mask.ShowPlaceHolders = false;
            this.txt_eiiamtself_cy.Size = new System.Drawing.Size(112, 20);
            this.txt_eiiamtself_cy.TabIndex = 5;
            this.txt_eiiamtself_cy.Leave += new System.EventHandler(this.txt_amount_Leave);
            this.txt_eiiamtself_cy.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_amount_KeyPress);
            this.txt_eiiamtself_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_relativeallow_cy_Spin);
            this.txt_eiiamtself_cy.TextChanged += new System.EventHandler(this.txt_approvedbodies_cy_TextChanged);
            // 
            // label138
             //
            this.label138.AutoSize = true;
            this.label138.ForeColor = System.Drawing.Color.Green;
            this.label138.Location = new System.Drawing.Point(2, 7);
            this.label138.Name = "label138";
            this.label138.Size = new System.Drawing.Size(13, 13);
            this.label138.TabIndex = 200;
            this.label138.Text = "€";
            // 
            // panel57
             //
            this.panel57.Controls.Add(this.txt_ServiceCertamountSelf10);
            this.panel57.Controls.Add(this.txt_ServiceCertamountSelf9);
            this.panel57.Controls.Add(this.txt_ServiceCertamountSelf8);
            this.panel57.Controls.Add(this.txt_ServiceCertamountSelf7);
            this.panel57.Controls.Add(this.txt_ServiceCertamountSelf6);
            this.panel57.Controls.Add(this.txt_ServiceCertamountSelf5);
            this.panel57.Controls.Add(this.txt_ServiceCertamountSelf4);
            this.panel57.Controls.Add(this.txt_ServiceCertamountSelf3);
            this.panel57.Controls.Add(this.txt_ServiceCertamountSelf2);
            this.panel57.Controls.Add(this.txt_ServiceCertamountSelf1);
            this.panel57.Controls.Add(this.txt_amtbesself);
            this.panel57.Controls.Add(this.label63);
            this.panel57.Controls.Add(this.txt_seedcapitalself);
            this.panel57.Controls.Add(this.label49);
            this.panel57.Location = new System.Drawing.Point(362, 49);
            this.panel57.Name = "panel57";
            this.panel57.Size = new System.Drawing.Size(131, 298);
            this.panel57.TabIndex = 201;
            // 
            // txt_ServiceCertamountSelf10
             //
            this.txt_ServiceCertamountSelf10.Location = new System.Drawing.Point(17, 273);
            this.txt_ServiceCertamountSelf10.Name = "txt_ServiceCertamountSelf10";
            this.txt_ServiceCertamountSelf10.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_ServiceCertamountSelf10.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_ServiceCertamountSelf10.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txt_ServiceCertamountSelf10.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_ServiceCertamountSelf10.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_ServiceCertamountSelf10.Properties.Mask.PlaceHolder = ' ';
            this.txt_ServiceCertamountSelf10.Properties.Mask.ShowPlaceHolders = false;
            this.txt_ServiceCertamountSelf10.Size = new System.Drawing.Size(112, 20);
            this.txt_ServiceCertamountSelf10.TabIndex = 16;
            this.txt_ServiceCertamountSelf10.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_amount_KeyPress);
            // 
            // txt_ServiceCertamountSelf9
             //
            this.txt_ServiceCertamountSelf9.Location = new System.Drawing.Point(17, 252);
            this.txt_ServiceCertamountSelf9.Name = "txt_ServiceCertamountSelf9";
            this.txt_ServiceCertamountSelf9.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_ServiceCertamountSelf9.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_ServiceCertamountSelf9.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txt_ServiceCertamountSelf9.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_ServiceCertamountSelf9.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_ServiceCertamountSelf9.Properties.Mask.PlaceHolder = ' ';
            this.txt_ServiceCertamountSelf9.Properties.Mask.ShowPlaceHolders = false;
            this.txt_ServiceCertamountSelf9.Size = new System.Drawing.Size(112, 20);
            this.txt_ServiceCertamountSelf9.TabIndex = 15;
            this.txt_ServiceCertamountSelf9.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_amount_KeyPress);
            // 
            // txt_ServiceCertamountSelf8
             //
            this.txt_ServiceCertamountSelf8.Location = new System.Drawing.Point(17, 231);
            this.txt_ServiceCertamountSelf8.Name = "txt_ServiceCertamountSelf8";
            this.txt_ServiceCertamountSelf8.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_ServiceCertamountSelf8.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_ServiceCertamountSelf8.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txt_ServiceCertamountSelf8.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_ServiceCertamountSelf8.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_ServiceCertamountSelf8.Properties.Mask.PlaceHolder = ' ';
            this.txt_ServiceCertamountSelf8.Properties.Mask.ShowPlaceHolders = false;
            this.txt_ServiceCertamountSelf8.Size = new System.Drawing.Size(112, 20);
            this.txt_ServiceCertamountSelf8.TabIndex = 14;
            this.txt_ServiceCertamountSelf8.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_amount_KeyPress);
            // 
            // txt_ServiceCertamountSelf7
             //
            this.txt_ServiceCertamountSelf7.Location = new System.Drawing.Point(17, 210);
            this.txt_ServiceCertamountSelf7.Name = "txt_ServiceCertamountSelf7";
            this.txt_ServiceCertamountSelf7.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_ServiceCertamountSelf7.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_ServiceCertamountSelf7.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txt_ServiceCertamountSelf7.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_ServiceCertamountSelf7.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_ServiceCertamountSelf7.Properties.Mask.PlaceHolder = ' ';
            this.txt_ServiceCertamountSelf7.Properties.Mask.ShowPlaceHolders = false;
            this.txt_ServiceCertamountSelf7.Size = new System.Drawing.Size(112, 20);
            this.txt_ServiceCertamountSelf7.TabIndex = 13;
            this.txt_ServiceCertamountSelf7.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_amount_KeyPress);
            // 
            // txt_ServiceCertamountSelf6
             //
            this.txt_ServiceCertamountSelf6.Location = new System.Drawing.Point(17, 189);
            this.txt_ServiceCertamountSelf6.Name = "txt_ServiceCertamountSelf6";
            this.txt_ServiceCertamountSelf6.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_ServiceCertamountSelf6.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_ServiceCertamountSelf6.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txt_ServiceCertamountSelf6.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_ServiceCertamountSelf6.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_ServiceCertamountSelf6.Properties.Mask.PlaceHolder = ' ';
            this.txt_ServiceCertamountSelf6.Properties.Mask.ShowPlaceHolders = false;
            this.txt_ServiceCertamountSelf6.Size = new System.Drawing.Size(112, 20);
            this.txt_ServiceCertamountSelf6.TabIndex = 12;
            this.txt_ServiceCertamountSelf6.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_amount_KeyPress);
            // 
            // txt_ServiceCertamountSelf5
             //
            this.txt_ServiceCertamountSelf5.Location = new System.Drawing.Point(17, 168);
            this.txt_ServiceCertamountSelf5.Name = "txt_ServiceCertamountSelf5";
            this.txt_ServiceCertamountSelf5.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_ServiceCertamountSelf5.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_ServiceCertamountSelf5.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txt_ServiceCertamountSelf5.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_ServiceCertamountSelf5.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_ServiceCertamountSelf5.Properties.Mask.PlaceHolder = ' ';
            this.txt_ServiceCertamountSelf5.Properties.Mask.ShowPlaceHolders = false;
            this.txt_ServiceCertamountSelf5.Size = new System.Drawing.Size(112, 20);
            this.txt_ServiceCertamountSelf5.TabIndex = 11;
            this.txt_ServiceCertamountSelf5.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_amount_KeyPress);
            // 
            // txt_ServiceCertamountSelf4
             //
            this.txt_ServiceCertamountSelf4.Location = new System.Drawing.Point(17, 147);
            this.txt_ServiceCertamountSelf4.Name = "txt_ServiceCertamountSelf4";
            this.txt_ServiceCertamountSelf4.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_ServiceCertamountSelf4.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_ServiceCertamountSelf4.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txt_ServiceCertamountSelf4.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_ServiceCertamountSelf4.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_ServiceCertamountSelf4.Properties.Mask.PlaceHolder = ' ';
            this.txt_ServiceCertamountSelf4.Properties.Mask.ShowPlaceHolders = false;
            this.txt_ServiceCertamountSelf4.Size = new System.Drawing.Size(112, 20);
            this.txt_ServiceCertamountSelf4.TabIndex = 10;
            this.txt_ServiceCertamountSelf4.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_amount_KeyPress);
            // 
            // txt_ServiceCertamountSelf3
             //
            this.txt_ServiceCertamountSelf3.Location = new System.Drawing.Point(17, 126);
            this.txt_ServiceCertamountSelf3.Name = "txt_ServiceCertamountSelf3";
            this.txt_ServiceCertamountSelf3.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_ServiceCertamountSelf3.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_ServiceCertamountSelf3.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txt_ServiceCertamountSelf3.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_ServiceCertamountSelf3.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_ServiceCertamountSelf3.Properties.Mask.PlaceHolder = ' ';
            this.txt_ServiceCertamountSelf3.Properties.Mask.ShowPlaceHolders = false;
            this.txt_ServiceCertamountSelf3.Size = new System.Drawing.Size(112, 20);
            this.txt_ServiceCertamountSelf3.TabIndex = 9;
            this.txt_ServiceCertamountSelf3.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_amount_KeyPress);
            // 
            // txt_ServiceCertamountSelf2
             //
            this.txt_ServiceCertamountSelf2.Location = new System.Drawing.Point(17, 105);
            this.txt_ServiceCertamountSelf2.Name = "txt_ServiceCertamountSelf2";
            this.txt_ServiceCertamountSelf2.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_ServiceCertamountSelf2.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_ServiceCertamountSelf2.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txt_ServiceCertamountSelf2.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_ServiceCertamountSelf2.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_ServiceCertamountSelf2.Properties.Mask.PlaceHolder = ' ';
            this.txt_ServiceCertamountSelf2.Properties.Mask.ShowPlaceHolders = false;
            this.txt_ServiceCertamountSelf2.Size = new System.Drawing.Size(112, 20);
            this.txt_ServiceCertamountSelf2.TabIndex = 8;
            this.txt_ServiceCertamountSelf2.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_amount_KeyPress);
            // 
            // txt_ServiceCertamountSelf1
             //
            this.txt_ServiceCertamountSelf1.Location = new System.Drawing.Point(17, 83);
            this.txt_ServiceCertamountSelf1.Name = "txt_ServiceCertamountSelf1";
            this.txt_ServiceCertamountSelf1.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_ServiceCertamountSelf1.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_ServiceCertamountSelf1.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txt_ServiceCertamountSelf1.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_ServiceCertamountSelf1.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_ServiceCertamountSelf1.Properties.Mask.PlaceHolder = ' ';
            this.txt_ServiceCertamountSelf1.Properties.Mask.ShowPlaceHolders = false;
            this.txt_ServiceCertamountSelf1.Size = new System.Drawing.Size(112, 20);
            this.txt_ServiceCertamountSelf1.TabIndex = 7;
            this.txt_ServiceCertamountSelf1.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_amount_KeyPress);
            // 
            // txt_amtbesself
             //
            this.txt_amtbesself.Location = new System.Drawing.Point(17, 48);
            this.txt_amtbesself.Name = "txt_amtbesself";
            this.txt_amtbesself.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_amtbesself.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_amtbesself.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_amtbesself.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_amtbesself.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_amtbesself.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_amtbesself.Properties.Mask.EditMask = "#,###,###,##0";
            this.txt_amtbesself.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_amtbesself.Properties.Mask.PlaceHolder = ' ';
            this.txt_amtbesself.Properties.Mask.ShowPlaceHolders = false;
            this.txt_amtbesself.Size = new System.Drawing.Size(112, 20);
            this.txt_amtbesself.TabIndex = 6;
            this.txt_amtbesself.Leave += new System.EventHandler(this.txt_amount_Leave);
            this.txt_amtbesself.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_amount_KeyPress);
            this.txt_amtbesself.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_relativeallow_cy_Spin);
            this.txt_amtbesself.TextChanged += new System.EventHandler(this.txt_approvedbodies_cy_TextChanged);
            // 
            // label63
             //
            this.label63.AutoSize = true;
            this.label63.ForeColor = System.Drawing.Color.Green;
            this.label63.Location = new System.Drawing.Point(2, 51);
            this.label63.Name = "label63";
            this.label63.Size = new System.Drawing.Size(13, 13);
            this.label63.TabIndex = 200;
            this.label63.Text = "€";
            // 
            // txt_seedcapitalself
             //
            this.txt_seedcapitalself.Location = new System.Drawing.Point(17, 4);
            this.txt_seedcapitalself.Name = "txt_seedcapitalself";
            this.txt_seedcapitalself.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_seedcapitalself.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_seedcapitalself.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_seedcapitalself.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_seedcapitalself.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_seedcapitalself.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_seedcapitalself.Properties.Mask.EditMask = "#,###,###,##0";
            this.txt_seedcapitalself.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_seedcapitalself.Properties.Mask.PlaceHolder = ' ';
            this.txt_seedcapitalself.Properties.Mask.ShowPlaceHolders = false;
            this.txt_seedcapitalself.Size = new System.Drawing.Size(112, 20);
            this.txt_seedcapitalself.TabIndex = 5;
            this.txt_seedcapitalself.Leave += new System.EventHandler(this.txt_amount_Leave);
            this.txt_seedcapitalself.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_amount_KeyPress);
            this.txt_seedcapitalself.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_relativeallow_cy_Spin);
            this.txt_seedcapitalself.TextChanged += new System.EventHandler(this.txt_approvedbodies_cy_TextChanged);
            // 
            // label49
             //
            this.label49.AutoSize = true;
            this.label49.ForeColor = System.Drawing.Color.Green;
            this.label49.Location = new System.Drawing.Point(2, 7);
            this.label49.Name = "label49";
            this.label49.Size = new System.Drawing.Size(13, 13);
            this.label49.TabIndex = 200;
            this.label49.Text = "€";
            // 
            // label56
             //
            this.label56.AutoEllipsis = true;
            this.label56.AutoSize = true;
            this.label56.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label56.Location = new System.Drawing.Point(10, 64);
            this.label56.Name = "label56";
            this.label56.Size = new System.Drawing.Size(39, 13);
            this.label56.TabIndex = 200;
            this.label56.Text = "Note :";
            // 
            // label57
             //
            this.label57.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label57.Location = new System.Drawing.Point(47, 64);
            this.label57.Name = "label57";
            this.label57.Size = new System.Drawing.Size(254, 32);
            this.label57.TabIndex = 200;
            this.label57.Text = "if you are claiming relief for prior years you should submit full details to your" +
                " Revenue Office";
            // 
            // label126
             //
            this.label126.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label126.Location = new System.Drawing.Point(10, 388);
            this.label126.Name = "label126";
            this.label126.Size = new System.Drawing.Size(280, 26);
            this.label126.TabIndex = 200;
            this.label126.Text = "Enter relevant EII3 certificate number, or, if appropriate, the Designated Fund" +
                "\'s reference number ";
            // 
            // label9
             //
            this.label9.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label9.Location = new System.Drawing.Point(10, 125);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(280, 26);
            this.label9.TabIndex = 200;
            this.label9.Text = "Enter relevant RICT3 certificate number, or, if appropriate, the Designated Fun" +
                "d\'s reference number";
            // 
            // label59
             //
            this.label59.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label59.Location = new System.Drawing.Point(10, 96);
            this.label59.Name = "label59";
            this.label59.Size = new System.Drawing.Size(280, 26);
            this.label59.TabIndex = 200;
            this.label59.Text = "Business Expansion Scheme Relief - amount of relief claimed in 2011.";
            // 
            // label115
             //
            this.label115.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label115.Location = new System.Drawing.Point(10, 355);
            this.label115.Name = "label115";
            this.label115.Size = new System.Drawing.Size(276, 28);
            this.label115.TabIndex = 200;
            this.label115.Text = "Employment and Investment Incentive - Amount subscribed for eligible shares in 2" +
                "011";
            // 
            // label52
             //
            this.label52.AutoSize = true;
            this.label52.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label52.Location = new System.Drawing.Point(10, 50);
            this.label52.Name = "label52";
            this.label52.Size = new System.Drawing.Size(276, 13);
            this.label52.TabIndex = 200;
            this.label52.Text = "Seed Capital Scheme - amount of relief claimed in 2011. ";
            // 
            // panelControl9.Appearance
             //
            this.panelControl9.Appearance.BackColor = System.Drawing.Color.LightSkyBlue;
            this.panelControl9.Appearance.BackColor2 = System.Drawing.Color.Navy;
        }
        #endregion
    }
}
