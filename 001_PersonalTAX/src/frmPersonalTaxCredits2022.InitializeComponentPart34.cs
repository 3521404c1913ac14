/*
 * Sets up part of the tax-credits form's layout: hidden, right-aligned numeric editors for
 * certificate amounts (self column near x 537–540, spouse column at x 933), their text labels and
 * euro-sign labels, four masked carry-forward amount editors, and a panel of spouse
 * certificate-number editors. Each block only assigns properties and event handlers to fields
 * declared below.
 */
namespace Personal_TAX
{
    partial class frmPersonalTaxCredits2022
    {
        /// <summary>
        /// The carry-forward editors use the mask "#,###,###,##0" with MaxLength 8, so 150000
        /// displays as 150,000. The certificate-number editors all share the
        /// txt_approvedbodies_cy_TextChanged and txt_amount_KeyPress handlers. Adding them to
        /// panel74 before their properties are set is fine, because each child's Location is
        /// relative to the panel.
        /// </summary>
        private void InitializeComponentPart34()
        {
            ((DevExpress.XtraEditors.Repository.RepositoryItem)(this.txt_EiiCertamountspouse8.Properties)).Appearance.Options.UseTextOptions = true;
            ((DevExpress.XtraEditors.Repository.RepositoryItem)(this.txt_EiiCertamountspouse8.Properties)).Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_EiiCertamountspouse8.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            ((DevExpress.XtraEditors.Repository.RepositoryItem)(this.txt_EiiCertamountspouse8.Properties)).DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            ((DevExpress.XtraEditors.Repository.RepositoryItem)(this.txt_EiiCertamountspouse8.Properties)).EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_EiiCertamountspouse8.Properties.Mask.PlaceHolder = ' ';
            this.txt_EiiCertamountspouse8.Properties.Mask.ShowPlaceHolders = false;
            this.txt_EiiCertamountspouse8.Size = new System.Drawing.Size(168, 26);
            this.txt_EiiCertamountspouse8.TabIndex = 30;
            this.txt_EiiCertamountspouse8.Visible = false;
            // 
            // txt_Eii3ACertamountself4
            // 
            this.txt_Eii3ACertamountself4.Location = new System.Drawing.Point(537, 1901);
            this.txt_Eii3ACertamountself4.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.txt_Eii3ACertamountself4.Name = "txt_Eii3ACertamountself4";
            ((DevExpress.XtraEditors.Repository.RepositoryItem)(this.txt_Eii3ACertamountself4.Properties)).Appearance.Options.UseTextOptions = true;
            ((DevExpress.XtraEditors.Repository.RepositoryItem)(this.txt_Eii3ACertamountself4.Properties)).Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_Eii3ACertamountself4.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            ((DevExpress.XtraEditors.Repository.RepositoryItem)(this.txt_Eii3ACertamountself4.Properties)).DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            ((DevExpress.XtraEditors.Repository.RepositoryItem)(this.txt_Eii3ACertamountself4.Properties)).EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_Eii3ACertamountself4.Properties.Mask.PlaceHolder = ' ';
            this.txt_Eii3ACertamountself4.Properties.Mask.ShowPlaceHolders = false;
            this.txt_Eii3ACertamountself4.Size = new System.Drawing.Size(168, 26);
            this.txt_Eii3ACertamountself4.TabIndex = 10;
            this.txt_Eii3ACertamountself4.Visible = false;
            // 
            // txt_EiiCertamountself9
            // 
            this.txt_EiiCertamountself9.Location = new System.Drawing.Point(540, 1669);
            this.txt_EiiCertamountself9.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.txt_EiiCertamountself9.Name = "txt_EiiCertamountself9";
            ((DevExpress.XtraEditors.Repository.RepositoryItem)(this.txt_EiiCertamountself9.Properties)).Appearance.Options.UseTextOptions = true;
            ((DevExpress.XtraEditors.Repository.RepositoryItem)(this.txt_EiiCertamountself9.Properties)).Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_EiiCertamountself9.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            ((DevExpress.XtraEditors.Repository.RepositoryItem)(this.txt_EiiCertamountself9.Properties)).DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            ((DevExpress.XtraEditors.Repository.RepositoryItem)(this.txt_EiiCertamountself9.Properties)).EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_EiiCertamountself9.Properties.Mask.PlaceHolder = ' ';
            this.txt_EiiCertamountself9.Properties.Mask.ShowPlaceHolders = false;
            this.txt_EiiCertamountself9.Size = new System.Drawing.Size(168, 26);
            this.txt_EiiCertamountself9.TabIndex = 15;
            this.txt_EiiCertamountself9.Visible = false;
            // 
            // txt_Eii3ACertamountself3
            // 
            this.txt_Eii3ACertamountself3.Location = new System.Drawing.Point(537, 1868);
            this.txt_Eii3ACertamountself3.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.txt_Eii3ACertamountself3.Name = "txt_Eii3ACertamountself3";
            ((DevExpress.XtraEditors.Repository.RepositoryItem)(this.txt_Eii3ACertamountself3.Properties)).Appearance.Options.UseTextOptions = true;
            ((DevExpress.XtraEditors.Repository.RepositoryItem)(this.txt_Eii3ACertamountself3.Properties)).Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_Eii3ACertamountself3.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            ((DevExpress.XtraEditors.Repository.RepositoryItem)(this.txt_Eii3ACertamountself3.Properties)).DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            ((DevExpress.XtraEditors.Repository.RepositoryItem)(this.txt_Eii3ACertamountself3.Properties)).EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_Eii3ACertamountself3.Properties.Mask.PlaceHolder = ' ';
            this.txt_Eii3ACertamountself3.Properties.Mask.ShowPlaceHolders = false;
            this.txt_Eii3ACertamountself3.Size = new System.Drawing.Size(168, 26);
            this.txt_Eii3ACertamountself3.TabIndex = 9;
            this.txt_Eii3ACertamountself3.Visible = false;
            // 
            // txt_EiiCertamountspouse7
            // 
            this.txt_EiiCertamountspouse7.Location = new System.Drawing.Point(933, 1592);
            this.txt_EiiCertamountspouse7.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.txt_EiiCertamountspouse7.Name = "txt_EiiCertamountspouse7";
            ((DevExpress.XtraEditors.Repository.RepositoryItem)(this.txt_EiiCertamountspouse7.Properties)).Appearance.Options.UseTextOptions = true;
            ((DevExpress.XtraEditors.Repository.RepositoryItem)(this.txt_EiiCertamountspouse7.Properties)).Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_EiiCertamountspouse7.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            ((DevExpress.XtraEditors.Repository.RepositoryItem)(this.txt_EiiCertamountspouse7.Properties)).DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            ((DevExpress.XtraEditors.Repository.RepositoryItem)(this.txt_EiiCertamountspouse7.Properties)).EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_EiiCertamountspouse7.Properties.Mask.PlaceHolder = ' ';
            this.txt_EiiCertamountspouse7.Properties.Mask.ShowPlaceHolders = false;
            this.txt_EiiCertamountspouse7.Size = new System.Drawing.Size(168, 26);
            this.txt_EiiCertamountspouse7.TabIndex = 29;
            this.txt_EiiCertamountspouse7.Visible = false;
            // 
            // txt_Eii3ACertamountself2
            // 
            this.txt_Eii3ACertamountself2.Location = new System.Drawing.Point(537, 1833);
            this.txt_Eii3ACertamountself2.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.txt_Eii3ACertamountself2.Name = "txt_Eii3ACertamountself2";
            ((DevExpress.XtraEditors.Repository.RepositoryItem)(this.txt_Eii3ACertamountself2.Properties)).Appearance.Options.UseTextOptions = true;
            ((DevExpress.XtraEditors.Repository.RepositoryItem)(this.txt_Eii3ACertamountself2.Properties)).Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_Eii3ACertamountself2.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            ((DevExpress.XtraEditors.Repository.RepositoryItem)(this.txt_Eii3ACertamountself2.Properties)).DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            ((DevExpress.XtraEditors.Repository.RepositoryItem)(this.txt_Eii3ACertamountself2.Properties)).EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_Eii3ACertamountself2.Properties.Mask.PlaceHolder = ' ';
            this.txt_Eii3ACertamountself2.Properties.Mask.ShowPlaceHolders = false;
            this.txt_Eii3ACertamountself2.Size = new System.Drawing.Size(168, 26);
            this.txt_Eii3ACertamountself2.TabIndex = 8;
            this.txt_Eii3ACertamountself2.Visible = false;
            // 
            // txt_Eii3ACertamountself1
            // 
            this.txt_Eii3ACertamountself1.Location = new System.Drawing.Point(537, 1797);
            this.txt_Eii3ACertamountself1.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.txt_Eii3ACertamountself1.Name = "txt_Eii3ACertamountself1";
            ((DevExpress.XtraEditors.Repository.RepositoryItem)(this.txt_Eii3ACertamountself1.Properties)).Appearance.Options.UseTextOptions = true;
            ((DevExpress.XtraEditors.Repository.RepositoryItem)(this.txt_Eii3ACertamountself1.Properties)).Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_Eii3ACertamountself1.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            ((DevExpress.XtraEditors.Repository.RepositoryItem)(this.txt_Eii3ACertamountself1.Properties)).DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            ((DevExpress.XtraEditors.Repository.RepositoryItem)(this.txt_Eii3ACertamountself1.Properties)).EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_Eii3ACertamountself1.Properties.Mask.PlaceHolder = ' ';
            this.txt_Eii3ACertamountself1.Properties.Mask.ShowPlaceHolders = false;
            this.txt_Eii3ACertamountself1.Size = new System.Drawing.Size(168, 26);
            this.txt_Eii3ACertamountself1.TabIndex = 7;
            this.txt_Eii3ACertamountself1.Visible = false;
            // 
            // label413
            // 
            this.label413.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label413.Location = new System.Drawing.Point(80, 1327);
            this.label413.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label413.Name = "label413";
            this.label413.Size = new System.Drawing.Size(381, 52);
            this.label413.TabIndex = 220;
            this.label413.Text = "if you are claiming relief for prior years you should submit full details to your" +
                " Revenue Office";
            this.label413.Visible = false;
            // 
            // txt_EiiCertamountspouse6
            // 
            this.txt_EiiCertamountspouse6.Location = new System.Drawing.Point(933, 1559);
            this.txt_EiiCertamountspouse6.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.txt_EiiCertamountspouse6.Name = "txt_EiiCertamountspouse6";
            ((DevExpress.XtraEditors.Repository.RepositoryItem)(this.txt_EiiCertamountspouse6.Properties)).Appearance.Options.UseTextOptions = true;
            ((DevExpress.XtraEditors.Repository.RepositoryItem)(this.txt_EiiCertamountspouse6.Properties)).Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_EiiCertamountspouse6.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            ((DevExpress.XtraEditors.Repository.RepositoryItem)(this.txt_EiiCertamountspouse6.Properties)).DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            ((DevExpress.XtraEditors.Repository.RepositoryItem)(this.txt_EiiCertamountspouse6.Properties)).EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_EiiCertamountspouse6.Properties.Mask.PlaceHolder = ' ';
            this.txt_EiiCertamountspouse6.Properties.Mask.ShowPlaceHolders = false;
            this.txt_EiiCertamountspouse6.Size = new System.Drawing.Size(168, 26);
            this.txt_EiiCertamountspouse6.TabIndex = 28;
            this.txt_EiiCertamountspouse6.Visible = false;
            // 
            // txt_EiiCertamountself8
            // 
            this.txt_EiiCertamountself8.Location = new System.Drawing.Point(540, 1634);
            this.txt_EiiCertamountself8.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.txt_EiiCertamountself8.Name = "txt_EiiCertamountself8";
            ((DevExpress.XtraEditors.Repository.RepositoryItem)(this.txt_EiiCertamountself8.Properties)).Appearance.Options.UseTextOptions = true;
            ((DevExpress.XtraEditors.Repository.RepositoryItem)(this.txt_EiiCertamountself8.Properties)).Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_EiiCertamountself8.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            ((DevExpress.XtraEditors.Repository.RepositoryItem)(this.txt_EiiCertamountself8.Properties)).DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            ((DevExpress.XtraEditors.Repository.RepositoryItem)(this.txt_EiiCertamountself8.Properties)).EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_EiiCertamountself8.Properties.Mask.PlaceHolder = ' ';
            this.txt_EiiCertamountself8.Properties.Mask.ShowPlaceHolders = false;
            this.txt_EiiCertamountself8.Size = new System.Drawing.Size(168, 26);
            this.txt_EiiCertamountself8.TabIndex = 14;
            this.txt_EiiCertamountself8.Visible = false;
            // 
            // txt_EiiCertamountspouse5
            // 
            this.txt_EiiCertamountspouse5.Location = new System.Drawing.Point(933, 1524);
            this.txt_EiiCertamountspouse5.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.txt_EiiCertamountspouse5.Name = "txt_EiiCertamountspouse5";
            ((DevExpress.XtraEditors.Repository.RepositoryItem)(this.txt_EiiCertamountspouse5.Properties)).Appearance.Options.UseTextOptions = true;
            ((DevExpress.XtraEditors.Repository.RepositoryItem)(this.txt_EiiCertamountspouse5.Properties)).Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_EiiCertamountspouse5.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            ((DevExpress.XtraEditors.Repository.RepositoryItem)(this.txt_EiiCertamountspouse5.Properties)).DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            ((DevExpress.XtraEditors.Repository.RepositoryItem)(this.txt_EiiCertamountspouse5.Properties)).EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_EiiCertamountspouse5.Properties.Mask.PlaceHolder = ' ';
            this.txt_EiiCertamountspouse5.Properties.Mask.ShowPlaceHolders = false;
            this.txt_EiiCertamountspouse5.Size = new System.Drawing.Size(168, 26);
            this.txt_EiiCertamountspouse5.TabIndex = 27;
            this.txt_EiiCertamountspouse5.Visible = false;
            // 
            // label414
            // 
            this.label414.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label414.Location = new System.Drawing.Point(24, 1282);
            this.label414.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label414.Name = "label414";
            this.label414.Size = new System.Drawing.Size(440, 42);
            this.label414.TabIndex = 221;
            this.label414.Text = "Seed Capital Scheme - amount of relief claimed in 2017. ";
            this.label414.Visible = false;
            // 
            // txt_EiiCertamountspouse4
            // 
            this.txt_EiiCertamountspouse4.Location = new System.Drawing.Point(933, 1491);
            this.txt_EiiCertamountspouse4.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.txt_EiiCertamountspouse4.Name = "txt_EiiCertamountspouse4";
            ((DevExpress.XtraEditors.Repository.RepositoryItem)(this.txt_EiiCertamountspouse4.Properties)).Appearance.Options.UseTextOptions = true;
            ((DevExpress.XtraEditors.Repository.RepositoryItem)(this.txt_EiiCertamountspouse4.Properties)).Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_EiiCertamountspouse4.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            ((DevExpress.XtraEditors.Repository.RepositoryItem)(this.txt_EiiCertamountspouse4.Properties)).DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            ((DevExpress.XtraEditors.Repository.RepositoryItem)(this.txt_EiiCertamountspouse4.Properties)).EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_EiiCertamountspouse4.Properties.Mask.PlaceHolder = ' ';
            this.txt_EiiCertamountspouse4.Properties.Mask.ShowPlaceHolders = false;
            this.txt_EiiCertamountspouse4.Size = new System.Drawing.Size(168, 26);
            this.txt_EiiCertamountspouse4.TabIndex = 26;
            this.txt_EiiCertamountspouse4.Visible = false;
            // 
            // txt_EiiCertamountself7
            // 
            this.txt_EiiCertamountself7.Location = new System.Drawing.Point(540, 1601);
            this.txt_EiiCertamountself7.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.txt_EiiCertamountself7.Name = "txt_EiiCertamountself7";
            ((DevExpress.XtraEditors.Repository.RepositoryItem)(this.txt_EiiCertamountself7.Properties)).Appearance.Options.UseTextOptions = true;
            ((DevExpress.XtraEditors.Repository.RepositoryItem)(this.txt_EiiCertamountself7.Properties)).Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_EiiCertamountself7.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            ((DevExpress.XtraEditors.Repository.RepositoryItem)(this.txt_EiiCertamountself7.Properties)).DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            ((DevExpress.XtraEditors.Repository.RepositoryItem)(this.txt_EiiCertamountself7.Properties)).EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_EiiCertamountself7.Properties.Mask.PlaceHolder = ' ';
            this.txt_EiiCertamountself7.Properties.Mask.ShowPlaceHolders = false;
            this.txt_EiiCertamountself7.Size = new System.Drawing.Size(168, 26);
            this.txt_EiiCertamountself7.TabIndex = 13;
            this.txt_EiiCertamountself7.Visible = false;
            // 
            // txt_EiiCertamountspouse3
            // 
            this.txt_EiiCertamountspouse3.Location = new System.Drawing.Point(933, 1458);
            this.txt_EiiCertamountspouse3.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.txt_EiiCertamountspouse3.Name = "txt_EiiCertamountspouse3";
            ((DevExpress.XtraEditors.Repository.RepositoryItem)(this.txt_EiiCertamountspouse3.Properties)).Appearance.Options.UseTextOptions = true;
            ((DevExpress.XtraEditors.Repository.RepositoryItem)(this.txt_EiiCertamountspouse3.Properties)).Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_EiiCertamountspouse3.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            ((DevExpress.XtraEditors.Repository.RepositoryItem)(this.txt_EiiCertamountspouse3.Properties)).DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            ((DevExpress.XtraEditors.Repository.RepositoryItem)(this.txt_EiiCertamountspouse3.Properties)).EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_EiiCertamountspouse3.Properties.Mask.PlaceHolder = ' ';
            this.txt_EiiCertamountspouse3.Properties.Mask.ShowPlaceHolders = false;
            this.txt_EiiCertamountspouse3.Size = new System.Drawing.Size(168, 26);
            this.txt_EiiCertamountspouse3.TabIndex = 25;
            this.txt_EiiCertamountspouse3.Visible = false;
            // 
            // label48
            // 
            this.label48.AutoSize = true;
            this.label48.ForeColor = System.Drawing.Color.Green;
            this.label48.Location = new System.Drawing.Point(213, 364);
            this.label48.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label48.Name = "label48";
            this.label48.Size = new System.Drawing.Size(19, 21);
            this.label48.TabIndex = 219;
            this.label48.Text = "€";
            this.label48.Visible = false;
            // 
            // txt_EiiCertamountspouse2
            // 
            this.txt_EiiCertamountspouse2.Location = new System.Drawing.Point(933, 1423);
            this.txt_EiiCertamountspouse2.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.txt_EiiCertamountspouse2.Name = "txt_EiiCertamountspouse2";
            ((DevExpress.XtraEditors.Repository.RepositoryItem)(this.txt_EiiCertamountspouse2.Properties)).Appearance.Options.UseTextOptions = true;
            ((DevExpress.XtraEditors.Repository.RepositoryItem)(this.txt_EiiCertamountspouse2.Properties)).Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_EiiCertamountspouse2.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            ((DevExpress.XtraEditors.Repository.RepositoryItem)(this.txt_EiiCertamountspouse2.Properties)).DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            ((DevExpress.XtraEditors.Repository.RepositoryItem)(this.txt_EiiCertamountspouse2.Properties)).EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_EiiCertamountspouse2.Properties.Mask.PlaceHolder = ' ';
            this.txt_EiiCertamountspouse2.Properties.Mask.ShowPlaceHolders = false;
            this.txt_EiiCertamountspouse2.Size = new System.Drawing.Size(168, 26);
            this.txt_EiiCertamountspouse2.TabIndex = 24;
            this.txt_EiiCertamountspouse2.Visible = false;
            // 
            // txt_EiiCertamountself6
            // 
            this.txt_EiiCertamountself6.Location = new System.Drawing.Point(540, 1566);
            this.txt_EiiCertamountself6.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.txt_EiiCertamountself6.Name = "txt_EiiCertamountself6";
            ((DevExpress.XtraEditors.Repository.RepositoryItem)(this.txt_EiiCertamountself6.Properties)).Appearance.Options.UseTextOptions = true;
            ((DevExpress.XtraEditors.Repository.RepositoryItem)(this.txt_EiiCertamountself6.Properties)).Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_EiiCertamountself6.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            ((DevExpress.XtraEditors.Repository.RepositoryItem)(this.txt_EiiCertamountself6.Properties)).DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            ((DevExpress.XtraEditors.Repository.RepositoryItem)(this.txt_EiiCertamountself6.Properties)).EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_EiiCertamountself6.Properties.Mask.PlaceHolder = ' ';
            this.txt_EiiCertamountself6.Properties.Mask.ShowPlaceHolders = false;
            this.txt_EiiCertamountself6.Size = new System.Drawing.Size(168, 26);
            this.txt_EiiCertamountself6.TabIndex = 12;
            this.txt_EiiCertamountself6.Visible = false;
            // 
            // txt_EiiCertamountspouse1
            // 
            this.txt_EiiCertamountspouse1.Location = new System.Drawing.Point(933, 1387);
            this.txt_EiiCertamountspouse1.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.txt_EiiCertamountspouse1.Name = "txt_EiiCertamountspouse1";
            ((DevExpress.XtraEditors.Repository.RepositoryItem)(this.txt_EiiCertamountspouse1.Properties)).Appearance.Options.UseTextOptions = true;
            ((DevExpress.XtraEditors.Repository.RepositoryItem)(this.txt_EiiCertamountspouse1.Properties)).Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_EiiCertamountspouse1.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            ((DevExpress.XtraEditors.Repository.RepositoryItem)(this.txt_EiiCertamountspouse1.Properties)).DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            ((DevExpress.XtraEditors.Repository.RepositoryItem)(this.txt_EiiCertamountspouse1.Properties)).EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_EiiCertamountspouse1.Properties.Mask.PlaceHolder = ' ';
            this.txt_EiiCertamountspouse1.Properties.Mask.ShowPlaceHolders = false;
            this.txt_EiiCertamountspouse1.Size = new System.Drawing.Size(168, 26);
            this.txt_EiiCertamountspouse1.TabIndex = 23;
            this.txt_EiiCertamountspouse1.Visible = false;
            // 
            // label49
            // 
            this.label49.AutoSize = true;
            this.label49.ForeColor = System.Drawing.Color.Green;
            this.label49.Location = new System.Drawing.Point(217, 326);
            this.label49.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label49.Name = "label49";
            this.label49.Size = new System.Drawing.Size(19, 21);
            this.label49.TabIndex = 218;
            this.label49.Text = "€";
            this.label49.Visible = false;
            // 
            // txt_EiiCertamountself5
            // 
            this.txt_EiiCertamountself5.Location = new System.Drawing.Point(540, 1533);
            this.txt_EiiCertamountself5.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.txt_EiiCertamountself5.Name = "txt_EiiCertamountself5";
            ((DevExpress.XtraEditors.Repository.RepositoryItem)(this.txt_EiiCertamountself5.Properties)).Appearance.Options.UseTextOptions = true;
            ((DevExpress.XtraEditors.Repository.RepositoryItem)(this.txt_EiiCertamountself5.Properties)).Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_EiiCertamountself5.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            ((DevExpress.XtraEditors.Repository.RepositoryItem)(this.txt_EiiCertamountself5.Properties)).DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            ((DevExpress.XtraEditors.Repository.RepositoryItem)(this.txt_EiiCertamountself5.Properties)).EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_EiiCertamountself5.Properties.Mask.PlaceHolder = ' ';
            this.txt_EiiCertamountself5.Properties.Mask.ShowPlaceHolders = false;
            this.txt_EiiCertamountself5.Size = new System.Drawing.Size(168, 26);
            this.txt_EiiCertamountself5.TabIndex = 11;
            this.txt_EiiCertamountself5.Visible = false;
            // 
            // label50
            // 
            this.label50.AutoSize = true;
            this.label50.ForeColor = System.Drawing.Color.Green;
            this.label50.Location = new System.Drawing.Point(9, 362);
            this.label50.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label50.Name = "label50";
            this.label50.Size = new System.Drawing.Size(19, 21);
            this.label50.TabIndex = 217;
            this.label50.Text = "€";
            this.label50.Visible = false;
            // 
            // txt_EiiCertamountself4
            // 
            this.txt_EiiCertamountself4.Location = new System.Drawing.Point(540, 1500);
            this.txt_EiiCertamountself4.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.txt_EiiCertamountself4.Name = "txt_EiiCertamountself4";
            ((DevExpress.XtraEditors.Repository.RepositoryItem)(this.txt_EiiCertamountself4.Properties)).Appearance.Options.UseTextOptions = true;
            ((DevExpress.XtraEditors.Repository.RepositoryItem)(this.txt_EiiCertamountself4.Properties)).Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_EiiCertamountself4.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            ((DevExpress.XtraEditors.Repository.RepositoryItem)(this.txt_EiiCertamountself4.Properties)).DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            ((DevExpress.XtraEditors.Repository.RepositoryItem)(this.txt_EiiCertamountself4.Properties)).EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_EiiCertamountself4.Properties.Mask.PlaceHolder = ' ';
            this.txt_EiiCertamountself4.Properties.Mask.ShowPlaceHolders = false;
            this.txt_EiiCertamountself4.Size = new System.Drawing.Size(168, 26);
            this.txt_EiiCertamountself4.TabIndex = 10;
            this.txt_EiiCertamountself4.Visible = false;
            // 
            // label52
            // 
            this.label52.AutoSize = true;
            this.label52.ForeColor = System.Drawing.Color.Green;
            this.label52.Location = new System.Drawing.Point(12, 327);
            this.label52.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label52.Name = "label52";
            this.label52.Size = new System.Drawing.Size(19, 21);
            this.label52.TabIndex = 216;
            this.label52.Text = "€";
            this.label52.Visible = false;
            // 
            // txt_EiiCertamountself3
            // 
            this.txt_EiiCertamountself3.Location = new System.Drawing.Point(540, 1465);
            this.txt_EiiCertamountself3.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.txt_EiiCertamountself3.Name = "txt_EiiCertamountself3";
            ((DevExpress.XtraEditors.Repository.RepositoryItem)(this.txt_EiiCertamountself3.Properties)).Appearance.Options.UseTextOptions = true;
            ((DevExpress.XtraEditors.Repository.RepositoryItem)(this.txt_EiiCertamountself3.Properties)).Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_EiiCertamountself3.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            ((DevExpress.XtraEditors.Repository.RepositoryItem)(this.txt_EiiCertamountself3.Properties)).DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            ((DevExpress.XtraEditors.Repository.RepositoryItem)(this.txt_EiiCertamountself3.Properties)).EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_EiiCertamountself3.Properties.Mask.PlaceHolder = ' ';
            this.txt_EiiCertamountself3.Properties.Mask.ShowPlaceHolders = false;
            this.txt_EiiCertamountself3.Size = new System.Drawing.Size(168, 26);
            this.txt_EiiCertamountself3.TabIndex = 9;
            this.txt_EiiCertamountself3.Visible = false;
            // 
            // txt_EiiCertamountself2
            // 
            this.txt_EiiCertamountself2.Location = new System.Drawing.Point(540, 1432);
            this.txt_EiiCertamountself2.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.txt_EiiCertamountself2.Name = "txt_EiiCertamountself2";
            ((DevExpress.XtraEditors.Repository.RepositoryItem)(this.txt_EiiCertamountself2.Properties)).Appearance.Options.UseTextOptions = true;
            ((DevExpress.XtraEditors.Repository.RepositoryItem)(this.txt_EiiCertamountself2.Properties)).Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_EiiCertamountself2.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            ((DevExpress.XtraEditors.Repository.RepositoryItem)(this.txt_EiiCertamountself2.Properties)).DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            ((DevExpress.XtraEditors.Repository.RepositoryItem)(this.txt_EiiCertamountself2.Properties)).EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_EiiCertamountself2.Properties.Mask.PlaceHolder = ' ';
            this.txt_EiiCertamountself2.Properties.Mask.ShowPlaceHolders = false;
            this.txt_EiiCertamountself2.Size = new System.Drawing.Size(168, 26);
            this.txt_EiiCertamountself2.TabIndex = 8;
            this.txt_EiiCertamountself2.Visible = false;
            // 
            // label55
            // 
            this.label55.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label55.Location = new System.Drawing.Point(16, 275);
            this.label55.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label55.Name = "label55";
            this.label55.Size = new System.Drawing.Size(440, 42);
            this.label55.TabIndex = 214;
            this.label55.Text = "(iv) Amount claimed in 2020 but unused and carried forward into 2021 ";
            this.label55.Visible = false;
            // 
            // txt_EiiCertamountself1
            // 
            this.txt_EiiCertamountself1.Location = new System.Drawing.Point(540, 1396);
            this.txt_EiiCertamountself1.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.txt_EiiCertamountself1.Name = "txt_EiiCertamountself1";
            ((DevExpress.XtraEditors.Repository.RepositoryItem)(this.txt_EiiCertamountself1.Properties)).Appearance.Options.UseTextOptions = true;
            ((DevExpress.XtraEditors.Repository.RepositoryItem)(this.txt_EiiCertamountself1.Properties)).Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_EiiCertamountself1.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            ((DevExpress.XtraEditors.Repository.RepositoryItem)(this.txt_EiiCertamountself1.Properties)).DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            ((DevExpress.XtraEditors.Repository.RepositoryItem)(this.txt_EiiCertamountself1.Properties)).EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_EiiCertamountself1.Properties.Mask.PlaceHolder = ' ';
            this.txt_EiiCertamountself1.Properties.Mask.ShowPlaceHolders = false;
            this.txt_EiiCertamountself1.Size = new System.Drawing.Size(168, 26);
            this.txt_EiiCertamountself1.TabIndex = 7;
            this.txt_EiiCertamountself1.Visible = false;
            // 
            // label56
            // 
            this.label56.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label56.Location = new System.Drawing.Point(18, 222);
            this.label56.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label56.Name = "label56";
            this.label56.Size = new System.Drawing.Size(440, 42);
            this.label56.TabIndex = 213;
            this.label56.Text = "(iii) Amount claimed in previous years and carried forward into 2020 (Max qualify" +
                "ing relief = €150,000)";
            this.label56.Visible = false;
            // 
            // txt_amtclaimedcarryfwdnotusedspouse
            // 
            this.txt_amtclaimedcarryfwdnotusedspouse.Location = new System.Drawing.Point(237, 359);
            this.txt_amtclaimedcarryfwdnotusedspouse.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.txt_amtclaimedcarryfwdnotusedspouse.Name = "txt_amtclaimedcarryfwdnotusedspouse";
            ((DevExpress.XtraEditors.Repository.RepositoryItem)(this.txt_amtclaimedcarryfwdnotusedspouse.Properties)).Appearance.Options.UseTextOptions = true;
            ((DevExpress.XtraEditors.Repository.RepositoryItem)(this.txt_amtclaimedcarryfwdnotusedspouse.Properties)).Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            ((DevExpress.XtraEditors.Repository.RepositoryItem)(this.txt_amtclaimedcarryfwdnotusedspouse.Properties)).DisplayFormat.FormatString = "{0:#,###,###,##0}";
            ((DevExpress.XtraEditors.Repository.RepositoryItem)(this.txt_amtclaimedcarryfwdnotusedspouse.Properties)).DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            ((DevExpress.XtraEditors.Repository.RepositoryItem)(this.txt_amtclaimedcarryfwdnotusedspouse.Properties)).EditFormat.FormatString = "{0:#,###,###,##0}";
            ((DevExpress.XtraEditors.Repository.RepositoryItem)(this.txt_amtclaimedcarryfwdnotusedspouse.Properties)).EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_amtclaimedcarryfwdnotusedspouse.Properties.Mask.EditMask = "#,###,###,##0";
            this.txt_amtclaimedcarryfwdnotusedspouse.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_amtclaimedcarryfwdnotusedspouse.Properties.Mask.PlaceHolder = ' ';
            this.txt_amtclaimedcarryfwdnotusedspouse.Properties.Mask.ShowPlaceHolders = false;
            this.txt_amtclaimedcarryfwdnotusedspouse.Properties.MaxLength = 8;
            this.txt_amtclaimedcarryfwdnotusedspouse.Size = new System.Drawing.Size(168, 26);
            this.txt_amtclaimedcarryfwdnotusedspouse.TabIndex = 209;
            this.txt_amtclaimedcarryfwdnotusedspouse.Visible = false;
            this.txt_amtclaimedcarryfwdnotusedspouse.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_amtclaimedcarryfwdnotusedspouse_Spin);
            this.txt_amtclaimedcarryfwdnotusedspouse.TextChanged += new System.EventHandler(this.txt_amtclaimedcarryfwdnotusedspouse_TextChanged);
            this.txt_amtclaimedcarryfwdnotusedspouse.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_amtclaimedcarryfwdnotusedspouse_KeyPress);
            // 
            // txt_amtclaimedcarryfwdnotusedself
            // 
            this.txt_amtclaimedcarryfwdnotusedself.Location = new System.Drawing.Point(33, 357);
            this.txt_amtclaimedcarryfwdnotusedself.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.txt_amtclaimedcarryfwdnotusedself.Name = "txt_amtclaimedcarryfwdnotusedself";
            ((DevExpress.XtraEditors.Repository.RepositoryItem)(this.txt_amtclaimedcarryfwdnotusedself.Properties)).Appearance.Options.UseTextOptions = true;
            ((DevExpress.XtraEditors.Repository.RepositoryItem)(this.txt_amtclaimedcarryfwdnotusedself.Properties)).Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            ((DevExpress.XtraEditors.Repository.RepositoryItem)(this.txt_amtclaimedcarryfwdnotusedself.Properties)).DisplayFormat.FormatString = "{0:#,###,###,##0}";
            ((DevExpress.XtraEditors.Repository.RepositoryItem)(this.txt_amtclaimedcarryfwdnotusedself.Properties)).DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            ((DevExpress.XtraEditors.Repository.RepositoryItem)(this.txt_amtclaimedcarryfwdnotusedself.Properties)).EditFormat.FormatString = "{0:#,###,###,##0}";
            ((DevExpress.XtraEditors.Repository.RepositoryItem)(this.txt_amtclaimedcarryfwdnotusedself.Properties)).EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_amtclaimedcarryfwdnotusedself.Properties.Mask.EditMask = "#,###,###,##0";
            this.txt_amtclaimedcarryfwdnotusedself.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_amtclaimedcarryfwdnotusedself.Properties.Mask.PlaceHolder = ' ';
            this.txt_amtclaimedcarryfwdnotusedself.Properties.Mask.ShowPlaceHolders = false;
            this.txt_amtclaimedcarryfwdnotusedself.Properties.MaxLength = 8;
            this.txt_amtclaimedcarryfwdnotusedself.Size = new System.Drawing.Size(168, 26);
            this.txt_amtclaimedcarryfwdnotusedself.TabIndex = 208;
            this.txt_amtclaimedcarryfwdnotusedself.Visible = false;
            this.txt_amtclaimedcarryfwdnotusedself.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_amtclaimedcarryfwdnotusedself_Spin);
            this.txt_amtclaimedcarryfwdnotusedself.TextChanged += new System.EventHandler(this.txt_amtclaimedcarryfwdnotusedself_TextChanged);
            this.txt_amtclaimedcarryfwdnotusedself.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_amtclaimedcarryfwdnotusedself_KeyPress);
            // 
            // txt_amtclaimedcarryfwdspouse
            // 
            this.txt_amtclaimedcarryfwdspouse.Location = new System.Drawing.Point(242, 321);
            this.txt_amtclaimedcarryfwdspouse.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.txt_amtclaimedcarryfwdspouse.Name = "txt_amtclaimedcarryfwdspouse";
            ((DevExpress.XtraEditors.Repository.RepositoryItem)(this.txt_amtclaimedcarryfwdspouse.Properties)).Appearance.Options.UseTextOptions = true;
            ((DevExpress.XtraEditors.Repository.RepositoryItem)(this.txt_amtclaimedcarryfwdspouse.Properties)).Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            ((DevExpress.XtraEditors.Repository.RepositoryItem)(this.txt_amtclaimedcarryfwdspouse.Properties)).DisplayFormat.FormatString = "{0:#,###,###,##0}";
            ((DevExpress.XtraEditors.Repository.RepositoryItem)(this.txt_amtclaimedcarryfwdspouse.Properties)).DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            ((DevExpress.XtraEditors.Repository.RepositoryItem)(this.txt_amtclaimedcarryfwdspouse.Properties)).EditFormat.FormatString = "{0:#,###,###,##0}";
            ((DevExpress.XtraEditors.Repository.RepositoryItem)(this.txt_amtclaimedcarryfwdspouse.Properties)).EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_amtclaimedcarryfwdspouse.Properties.Mask.EditMask = "#,###,###,##0";
            this.txt_amtclaimedcarryfwdspouse.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_amtclaimedcarryfwdspouse.Properties.Mask.PlaceHolder = ' ';
            this.txt_amtclaimedcarryfwdspouse.Properties.Mask.ShowPlaceHolders = false;
            this.txt_amtclaimedcarryfwdspouse.Properties.MaxLength = 8;
            this.txt_amtclaimedcarryfwdspouse.Size = new System.Drawing.Size(168, 26);
            this.txt_amtclaimedcarryfwdspouse.TabIndex = 207;
            this.txt_amtclaimedcarryfwdspouse.Visible = false;
            this.txt_amtclaimedcarryfwdspouse.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_amtclaimedcarryfwdspouse_Spin);
            this.txt_amtclaimedcarryfwdspouse.TextChanged += new System.EventHandler(this.txt_amtclaimedcarryfwdspouse_TextChanged);
            this.txt_amtclaimedcarryfwdspouse.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_amtclaimedcarryfwdspouse_KeyPress);
            // 
            // txt_amtclaimedcarryfwdself
            // 
            this.txt_amtclaimedcarryfwdself.Location = new System.Drawing.Point(36, 322);
            this.txt_amtclaimedcarryfwdself.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.txt_amtclaimedcarryfwdself.Name = "txt_amtclaimedcarryfwdself";
            ((DevExpress.XtraEditors.Repository.RepositoryItem)(this.txt_amtclaimedcarryfwdself.Properties)).Appearance.Options.UseTextOptions = true;
            ((DevExpress.XtraEditors.Repository.RepositoryItem)(this.txt_amtclaimedcarryfwdself.Properties)).Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            ((DevExpress.XtraEditors.Repository.RepositoryItem)(this.txt_amtclaimedcarryfwdself.Properties)).DisplayFormat.FormatString = "{0:#,###,###,##0}";
            ((DevExpress.XtraEditors.Repository.RepositoryItem)(this.txt_amtclaimedcarryfwdself.Properties)).DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            ((DevExpress.XtraEditors.Repository.RepositoryItem)(this.txt_amtclaimedcarryfwdself.Properties)).EditFormat.FormatString = "{0:#,###,###,##0}";
            ((DevExpress.XtraEditors.Repository.RepositoryItem)(this.txt_amtclaimedcarryfwdself.Properties)).EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_amtclaimedcarryfwdself.Properties.Mask.EditMask = "#,###,###,##0";
            this.txt_amtclaimedcarryfwdself.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_amtclaimedcarryfwdself.Properties.Mask.PlaceHolder = ' ';
            this.txt_amtclaimedcarryfwdself.Properties.Mask.ShowPlaceHolders = false;
            this.txt_amtclaimedcarryfwdself.Properties.MaxLength = 8;
            this.txt_amtclaimedcarryfwdself.Size = new System.Drawing.Size(168, 26);
            this.txt_amtclaimedcarryfwdself.TabIndex = 206;
            this.txt_amtclaimedcarryfwdself.Visible = false;
            this.txt_amtclaimedcarryfwdself.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_amtclaimedcarryfwdself_Spin);
            this.txt_amtclaimedcarryfwdself.TextChanged += new System.EventHandler(this.txt_amtclaimedcarryfwdself_TextChanged);
            this.txt_amtclaimedcarryfwdself.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_amtclaimedcarryfwdself_KeyPress);
            // 
            // panel74
            // 
            this.panel74.Controls.Add(this.txt_Certsthreeyears_certnumberspouse_10);
            this.panel74.Controls.Add(this.txt_Certsthreeyears_certnumberspouse_9);
            this.panel74.Controls.Add(this.txt_Certsthreeyears_certnumberspouse_8);
            this.panel74.Controls.Add(this.txt_Certsthreeyears_certnumberspouse_7);
            this.panel74.Controls.Add(this.txt_Certsthreeyears_certnumberspouse_6);
            this.panel74.Controls.Add(this.txt_Certsthreeyears_certnumberspouse_5);
            this.panel74.Controls.Add(this.txt_Certsthreeyears_certnumberspouse_4);
            this.panel74.Controls.Add(this.txt_Certsthreeyears_certnumberspouse_3);
            this.panel74.Controls.Add(this.txt_Certsthreeyears_certnumberspouse_2);
            this.panel74.Controls.Add(this.txt_Certsthreeyears_certnumberspouse_1);
            this.panel74.Controls.Add(this.txt_amtsharesthreeyearsbeforespouse);
            this.panel74.Controls.Add(this.label332);
            this.panel74.Location = new System.Drawing.Point(924, 99);
            this.panel74.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.panel74.Name = "panel74";
            this.panel74.Size = new System.Drawing.Size(204, 419);
            this.panel74.TabIndex = 208;
            // 
            // txt_Certsthreeyears_certnumberspouse_10
            // 
            this.txt_Certsthreeyears_certnumberspouse_10.Location = new System.Drawing.Point(30, 377);
            this.txt_Certsthreeyears_certnumberspouse_10.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.txt_Certsthreeyears_certnumberspouse_10.Name = "txt_Certsthreeyears_certnumberspouse_10";
            ((DevExpress.XtraEditors.Repository.RepositoryItem)(this.txt_Certsthreeyears_certnumberspouse_10.Properties)).Appearance.Options.UseTextOptions = true;
            ((DevExpress.XtraEditors.Repository.RepositoryItem)(this.txt_Certsthreeyears_certnumberspouse_10.Properties)).Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_Certsthreeyears_certnumberspouse_10.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            ((DevExpress.XtraEditors.Repository.RepositoryItem)(this.txt_Certsthreeyears_certnumberspouse_10.Properties)).DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            ((DevExpress.XtraEditors.Repository.RepositoryItem)(this.txt_Certsthreeyears_certnumberspouse_10.Properties)).EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_Certsthreeyears_certnumberspouse_10.Properties.Mask.PlaceHolder = ' ';
            this.txt_Certsthreeyears_certnumberspouse_10.Properties.Mask.ShowPlaceHolders = false;
            this.txt_Certsthreeyears_certnumberspouse_10.Properties.MaxLength = 20;
            this.txt_Certsthreeyears_certnumberspouse_10.Size = new System.Drawing.Size(168, 26);
            this.txt_Certsthreeyears_certnumberspouse_10.TabIndex = 215;
            this.txt_Certsthreeyears_certnumberspouse_10.TextChanged += new System.EventHandler(this.txt_approvedbodies_cy_TextChanged);
            this.txt_Certsthreeyears_certnumberspouse_10.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_amount_KeyPress);
            // 
            // txt_Certsthreeyears_certnumberspouse_9
            // 
            this.txt_Certsthreeyears_certnumberspouse_9.Location = new System.Drawing.Point(30, 342);
            this.txt_Certsthreeyears_certnumberspouse_9.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.txt_Certsthreeyears_certnumberspouse_9.Name = "txt_Certsthreeyears_certnumberspouse_9";
            ((DevExpress.XtraEditors.Repository.RepositoryItem)(this.txt_Certsthreeyears_certnumberspouse_9.Properties)).Appearance.Options.UseTextOptions = true;
            ((DevExpress.XtraEditors.Repository.RepositoryItem)(this.txt_Certsthreeyears_certnumberspouse_9.Properties)).Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_Certsthreeyears_certnumberspouse_9.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            ((DevExpress.XtraEditors.Repository.RepositoryItem)(this.txt_Certsthreeyears_certnumberspouse_9.Properties)).DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            ((DevExpress.XtraEditors.Repository.RepositoryItem)(this.txt_Certsthreeyears_certnumberspouse_9.Properties)).EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_Certsthreeyears_certnumberspouse_9.Properties.Mask.PlaceHolder = ' ';
            this.txt_Certsthreeyears_certnumberspouse_9.Properties.Mask.ShowPlaceHolders = false;
            this.txt_Certsthreeyears_certnumberspouse_9.Properties.MaxLength = 20;
            this.txt_Certsthreeyears_certnumberspouse_9.Size = new System.Drawing.Size(168, 26);
            this.txt_Certsthreeyears_certnumberspouse_9.TabIndex = 214;
            this.txt_Certsthreeyears_certnumberspouse_9.TextChanged += new System.EventHandler(this.txt_approvedbodies_cy_TextChanged);
            this.txt_Certsthreeyears_certnumberspouse_9.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_amount_KeyPress);
            // 
            // txt_Certsthreeyears_certnumberspouse_8
            // 
            this.txt_Certsthreeyears_certnumberspouse_8.Location = new System.Drawing.Point(30, 309);
            this.txt_Certsthreeyears_certnumberspouse_8.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.txt_Certsthreeyears_certnumberspouse_8.Name = "txt_Certsthreeyears_certnumberspouse_8";
            ((DevExpress.XtraEditors.Repository.RepositoryItem)(this.txt_Certsthreeyears_certnumberspouse_8.Properties)).Appearance.Options.UseTextOptions = true;
            ((DevExpress.XtraEditors.Repository.RepositoryItem)(this.txt_Certsthreeyears_certnumberspouse_8.Properties)).Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_Certsthreeyears_certnumberspouse_8.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            ((DevExpress.XtraEditors.Repository.RepositoryItem)(this.txt_Certsthreeyears_certnumberspouse_8.Properties)).DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            ((DevExpress.XtraEditors.Repository.RepositoryItem)(this.txt_Certsthreeyears_certnumberspouse_8.Properties)).EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_Certsthreeyears_certnumberspouse_8.Properties.Mask.PlaceHolder = ' ';
            this.txt_Certsthreeyears_certnumberspouse_8.Properties.Mask.ShowPlaceHolders = false;
            this.txt_Certsthreeyears_certnumberspouse_8.Properties.MaxLength = 20;
            this.txt_Certsthreeyears_certnumberspouse_8.Size = new System.Drawing.Size(168, 26);
            this.txt_Certsthreeyears_certnumberspouse_8.TabIndex = 213;
            this.txt_Certsthreeyears_certnumberspouse_8.TextChanged += new System.EventHandler(this.txt_approvedbodies_cy_TextChanged);
            this.txt_Certsthreeyears_certnumberspouse_8.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_amount_KeyPress);
            // 
            // txt_Certsthreeyears_certnumberspouse_7
            // 
            this.txt_Certsthreeyears_certnumberspouse_7.Location = new System.Drawing.Point(30, 274);
            this.txt_Certsthreeyears_certnumberspouse_7.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.txt_Certsthreeyears_certnumberspouse_7.Name = "txt_Certsthreeyears_certnumberspouse_7";
            ((DevExpress.XtraEditors.Repository.RepositoryItem)(this.txt_Certsthreeyears_certnumberspouse_7.Properties)).Appearance.Options.UseTextOptions = true;
            ((DevExpress.XtraEditors.Repository.RepositoryItem)(this.txt_Certsthreeyears_certnumberspouse_7.Properties)).Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_Certsthreeyears_certnumberspouse_7.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            ((DevExpress.XtraEditors.Repository.RepositoryItem)(this.txt_Certsthreeyears_certnumberspouse_7.Properties)).DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            ((DevExpress.XtraEditors.Repository.RepositoryItem)(this.txt_Certsthreeyears_certnumberspouse_7.Properties)).EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_Certsthreeyears_certnumberspouse_7.Properties.Mask.PlaceHolder = ' ';
            this.txt_Certsthreeyears_certnumberspouse_7.Properties.Mask.ShowPlaceHolders = false;
            this.txt_Certsthreeyears_certnumberspouse_7.Properties.MaxLength = 20;
            this.txt_Certsthreeyears_certnumberspouse_7.Size = new System.Drawing.Size(168, 26);
            this.txt_Certsthreeyears_certnumberspouse_7.TabIndex = 212;
            this.txt_Certsthreeyears_certnumberspouse_7.TextChanged += new System.EventHandler(this.txt_approvedbodies_cy_TextChanged);
            this.txt_Certsthreeyears_certnumberspouse_7.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_amount_KeyPress);
            // 
            // txt_Certsthreeyears_certnumberspouse_6
            // 
            this.txt_Certsthreeyears_certnumberspouse_6.Location = new System.Drawing.Point(30, 241);
            this.txt_Certsthreeyears_certnumberspouse_6.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.txt_Certsthreeyears_certnumberspouse_6.Name = "txt_Certsthreeyears_certnumberspouse_6";
            ((DevExpress.XtraEditors.Repository.RepositoryItem)(this.txt_Certsthreeyears_certnumberspouse_6.Properties)).Appearance.Options.UseTextOptions = true;
            ((DevExpress.XtraEditors.Repository.RepositoryItem)(this.txt_Certsthreeyears_certnumberspouse_6.Properties)).Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_Certsthreeyears_certnumberspouse_6.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            ((DevExpress.XtraEditors.Repository.RepositoryItem)(this.txt_Certsthreeyears_certnumberspouse_6.Properties)).DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            ((DevExpress.XtraEditors.Repository.RepositoryItem)(this.txt_Certsthreeyears_certnumberspouse_6.Properties)).EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_Certsthreeyears_certnumberspouse_6.Properties.Mask.PlaceHolder = ' ';
            this.txt_Certsthreeyears_certnumberspouse_6.Properties.Mask.ShowPlaceHolders = false;
            this.txt_Certsthreeyears_certnumberspouse_6.Properties.MaxLength = 20;
            this.txt_Certsthreeyears_certnumberspouse_6.Size = new System.Drawing.Size(168, 26);
            this.txt_Certsthreeyears_certnumberspouse_6.TabIndex = 211;
            this.txt_Certsthreeyears_certnumberspouse_6.TextChanged += new System.EventHandler(this.txt_approvedbodies_cy_TextChanged);
            this.txt_Certsthreeyears_certnumberspouse_6.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_amount_KeyPress);
            // 
            // txt_Certsthreeyears_certnumberspouse_5
            // 
            this.txt_Certsthreeyears_certnumberspouse_5.Location = new System.Drawing.Point(30, 206);
            this.txt_Certsthreeyears_certnumberspouse_5.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.txt_Certsthreeyears_certnumberspouse_5.Name = "txt_Certsthreeyears_certnumberspouse_5";
            ((DevExpress.XtraEditors.Repository.RepositoryItem)(this.txt_Certsthreeyears_certnumberspouse_5.Properties)).Appearance.Options.UseTextOptions = true;
            ((DevExpress.XtraEditors.Repository.RepositoryItem)(this.txt_Certsthreeyears_certnumberspouse_5.Properties)).Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_Certsthreeyears_certnumberspouse_5.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            ((DevExpress.XtraEditors.Repository.RepositoryItem)(this.txt_Certsthreeyears_certnumberspouse_5.Properties)).DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            ((DevExpress.XtraEditors.Repository.RepositoryItem)(this.txt_Certsthreeyears_certnumberspouse_5.Properties)).EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_Certsthreeyears_certnumberspouse_5.Properties.Mask.PlaceHolder = ' ';
            this.txt_Certsthreeyears_certnumberspouse_5.Properties.Mask.ShowPlaceHolders = false;
            this.txt_Certsthreeyears_certnumberspouse_5.Properties.MaxLength = 20;
            this.txt_Certsthreeyears_certnumberspouse_5.Size = new System.Drawing.Size(168, 26);
            this.txt_Certsthreeyears_certnumberspouse_5.TabIndex = 210;
            this.txt_Certsthreeyears_certnumberspouse_5.TextChanged += new System.EventHandler(this.txt_approvedbodies_cy_TextChanged);
            this.txt_Certsthreeyears_certnumberspouse_5.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_amount_KeyPress);
            // 
            // txt_Certsthreeyears_certnumberspouse_4
            // 
            this.txt_Certsthreeyears_certnumberspouse_4.Location = new System.Drawing.Point(30, 173);
            this.txt_Certsthreeyears_certnumberspouse_4.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.txt_Certsthreeyears_certnumberspouse_4.Name = "txt_Certsthreeyears_certnumberspouse_4";
            ((DevExpress.XtraEditors.Repository.RepositoryItem)(this.txt_Certsthreeyears_certnumberspouse_4.Properties)).Appearance.Options.UseTextOptions = true;
            ((DevExpress.XtraEditors.Repository.RepositoryItem)(this.txt_Certsthreeyears_certnumberspouse_4.Properties)).Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_Certsthreeyears_certnumberspouse_4.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            ((DevExpress.XtraEditors.Repository.RepositoryItem)(this.txt_Certsthreeyears_certnumberspouse_4.Properties)).DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            ((DevExpress.XtraEditors.Repository.RepositoryItem)(this.txt_Certsthreeyears_certnumberspouse_4.Properties)).EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_Certsthreeyears_certnumberspouse_4.Properties.Mask.PlaceHolder = ' ';
            this.txt_Certsthreeyears_certnumberspouse_4.Properties.Mask.ShowPlaceHolders = false;
        }

        private DevExpress.XtraEditors.TextEdit txt_EiiCertamountspouse8;
        private DevExpress.XtraEditors.TextEdit txt_Eii3ACertamountself4;
        private DevExpress.XtraEditors.TextEdit txt_EiiCertamountself9;
        private DevExpress.XtraEditors.TextEdit txt_Eii3ACertamountself3;
        private DevExpress.XtraEditors.TextEdit txt_EiiCertamountspouse7;
        private DevExpress.XtraEditors.TextEdit txt_Eii3ACertamountself2;
        private DevExpress.XtraEditors.TextEdit txt_Eii3ACertamountself1;
        private System.Windows.Forms.Label label413;
        private DevExpress.XtraEditors.TextEdit txt_EiiCertamountspouse6;
        private DevExpress.XtraEditors.TextEdit txt_EiiCertamountself8;
        private DevExpress.XtraEditors.TextEdit txt_EiiCertamountspouse5;
        private System.Windows.Forms.Label label414;
        private DevExpress.XtraEditors.TextEdit txt_EiiCertamountspouse4;
        private DevExpress.XtraEditors.TextEdit txt_EiiCertamountself7;
        private DevExpress.XtraEditors.TextEdit txt_EiiCertamountspouse3;
        private System.Windows.Forms.Label label48;
        private DevExpress.XtraEditors.TextEdit txt_EiiCertamountspouse2;
        private DevExpress.XtraEditors.TextEdit txt_EiiCertamountself6;
        private DevExpress.XtraEditors.TextEdit txt_EiiCertamountspouse1;
        private System.Windows.Forms.Label label49;
        private DevExpress.XtraEditors.TextEdit txt_EiiCertamountself5;
        private System.Windows.Forms.Label label50;
        private DevExpress.XtraEditors.TextEdit txt_EiiCertamountself4;
        private System.Windows.Forms.Label label52;
        private DevExpress.XtraEditors.TextEdit txt_EiiCertamountself3;
        private DevExpress.XtraEditors.TextEdit txt_EiiCertamountself2;
        private System.Windows.Forms.Label label55;
        private DevExpress.XtraEditors.TextEdit txt_EiiCertamountself1;
        private System.Windows.Forms.Label label56;
        /// <summary>
        /// Each of the four carry-forward editors has its own Spin, TextChanged and KeyPress
        /// handler.
        /// </summary>
        private DevExpress.XtraEditors.TextEdit txt_amtclaimedcarryfwdnotusedspouse;
        private DevExpress.XtraEditors.TextEdit txt_amtclaimedcarryfwdnotusedself;
        private DevExpress.XtraEditors.TextEdit txt_amtclaimedcarryfwdspouse;
        private DevExpress.XtraEditors.TextEdit txt_amtclaimedcarryfwdself;
        /// <summary>
        /// Sits at (924, 99) on the form, so a child at (30, 377) appears near (954, 476).
        /// </summary>
        private System.Windows.Forms.Panel panel74;

    }
}
