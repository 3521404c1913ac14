namespace Personal_TAX
{
    partial class frmCapitalGains2021
    {
        private void InitializeComponentPart6()
        {
            panel43.Controls.Add(txt_connectedpersontaxreferencespouse_ly);
            panel43.Controls.Add(txt_connectedpersonnamespouse_ly);
            panel43.Controls.Add(txt_connectedpersonlossspouse_ly);
            panel43.Location = new System.Drawing.Point(531, 384);
            panel43.Name = "panel43";
            panel43.Size = new System.Drawing.Size(117, 99);
            panel43.TabIndex = 220;
            // 
            // txt_connectedpersontaxreferencespouse_ly
            // 
            txt_connectedpersontaxreferencespouse_ly.Location = new System.Drawing.Point(2, 31);
            txt_connectedpersontaxreferencespouse_ly.Name = "txt_connectedpersontaxreferencespouse_ly";
            txt_connectedpersontaxreferencespouse_ly.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.Gainsboro;
            txt_connectedpersontaxreferencespouse_ly.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            txt_connectedpersontaxreferencespouse_ly.Properties.MaxLength = 100;
            txt_connectedpersontaxreferencespouse_ly.Properties.ReadOnly = true;
            txt_connectedpersontaxreferencespouse_ly.Size = new System.Drawing.Size(112, 20);
            txt_connectedpersontaxreferencespouse_ly.TabIndex = 408;
            // 
            // txt_connectedpersonnamespouse_ly
            // 
            txt_connectedpersonnamespouse_ly.Location = new System.Drawing.Point(2, 2);
            txt_connectedpersonnamespouse_ly.Name = "txt_connectedpersonnamespouse_ly";
            txt_connectedpersonnamespouse_ly.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.Gainsboro;
            txt_connectedpersonnamespouse_ly.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            txt_connectedpersonnamespouse_ly.Properties.MaxLength = 100;
            txt_connectedpersonnamespouse_ly.Properties.ReadOnly = true;
            txt_connectedpersonnamespouse_ly.Size = new System.Drawing.Size(112, 20);
            txt_connectedpersonnamespouse_ly.TabIndex = 410;
            // 
            // txt_connectedpersonlossspouse_ly
            // 
            txt_connectedpersonlossspouse_ly.Location = new System.Drawing.Point(2, 63);
            txt_connectedpersonlossspouse_ly.Name = "txt_connectedpersonlossspouse_ly";
            txt_connectedpersonlossspouse_ly.Properties.Appearance.Options.UseTextOptions = true;
            txt_connectedpersonlossspouse_ly.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            txt_connectedpersonlossspouse_ly.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.Gainsboro;
            txt_connectedpersonlossspouse_ly.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            txt_connectedpersonlossspouse_ly.Properties.DisplayFormat.FormatString = "{0:#,###,##,#0}";
            txt_connectedpersonlossspouse_ly.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            txt_connectedpersonlossspouse_ly.Properties.EditFormat.FormatString = "{0:#,###,##,#0}";
            txt_connectedpersonlossspouse_ly.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            txt_connectedpersonlossspouse_ly.Properties.Mask.EditMask = "#,###,##,#0";
            txt_connectedpersonlossspouse_ly.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            txt_connectedpersonlossspouse_ly.Properties.Mask.ShowPlaceHolders = false;
            txt_connectedpersonlossspouse_ly.Properties.ReadOnly = true;
            txt_connectedpersonlossspouse_ly.Size = new System.Drawing.Size(112, 20);
            txt_connectedpersonlossspouse_ly.TabIndex = 409;
            txt_connectedpersonlossspouse_ly.TabStop = false;
            // 
            // btnAdd_ConnectedPerson
            // 
            btnAdd_ConnectedPerson.Location = new System.Drawing.Point(435, 493);
            btnAdd_ConnectedPerson.Name = "btnAdd_ConnectedPerson";
            btnAdd_ConnectedPerson.Size = new System.Drawing.Size(80, 23);
            btnAdd_ConnectedPerson.TabIndex = 402;
            btnAdd_ConnectedPerson.Text = "Add";
            btnAdd_ConnectedPerson.Click += new System.EventHandler(btnAdd_ConnectedPerson_Click);
            // 
            // panel44
            // 
            panel44.Controls.Add(txt_connectedpersontaxreference_cy);
            panel44.Controls.Add(txt_connectedpersonname_cy);
            panel44.Controls.Add(txt_connectedpersonloss_cy);
            panel44.Location = new System.Drawing.Point(390, 384);
            panel44.Name = "panel44";
            panel44.Size = new System.Drawing.Size(116, 99);
            panel44.TabIndex = 219;
            // 
            // txt_connectedpersontaxreference_cy
            // 
            txt_connectedpersontaxreference_cy.Location = new System.Drawing.Point(2, 32);
            txt_connectedpersontaxreference_cy.Name = "txt_connectedpersontaxreference_cy";
            txt_connectedpersontaxreference_cy.Properties.MaxLength = 100;
            txt_connectedpersontaxreference_cy.Size = new System.Drawing.Size(112, 20);
            txt_connectedpersontaxreference_cy.TabIndex = 7;
            txt_connectedpersontaxreference_cy.TextChanged += new System.EventHandler(txt_connectedpersonname_cy_TextChanged);
            // 
            // txt_connectedpersonname_cy
            // 
            txt_connectedpersonname_cy.Location = new System.Drawing.Point(2, 2);
            txt_connectedpersonname_cy.Name = "txt_connectedpersonname_cy";
            txt_connectedpersonname_cy.Properties.MaxLength = 40;
            txt_connectedpersonname_cy.Size = new System.Drawing.Size(112, 20);
            txt_connectedpersonname_cy.TabIndex = 6;
            txt_connectedpersonname_cy.TextChanged += new System.EventHandler(txt_connectedpersonname_cy_TextChanged);
            // 
            // txt_connectedpersonloss_cy
            // 
            txt_connectedpersonloss_cy.Location = new System.Drawing.Point(2, 63);
            txt_connectedpersonloss_cy.Name = "txt_connectedpersonloss_cy";
            txt_connectedpersonloss_cy.Properties.Appearance.Options.UseTextOptions = true;
            txt_connectedpersonloss_cy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            txt_connectedpersonloss_cy.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
            txt_connectedpersonloss_cy.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            txt_connectedpersonloss_cy.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
            txt_connectedpersonloss_cy.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            txt_connectedpersonloss_cy.Properties.Mask.EditMask = "#,###,###,##0";
            txt_connectedpersonloss_cy.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            txt_connectedpersonloss_cy.Properties.Mask.PlaceHolder = ' ';
            txt_connectedpersonloss_cy.Properties.Mask.ShowPlaceHolders = false;
            txt_connectedpersonloss_cy.Size = new System.Drawing.Size(112, 20);
            txt_connectedpersonloss_cy.TabIndex = 8;
            txt_connectedpersonloss_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(txt_sharesquotedaggconsid_cy_Spin);
            txt_connectedpersonloss_cy.TextChanged += new System.EventHandler(txt_connectedpersonname_cy_TextChanged);
            txt_connectedpersonloss_cy.KeyPress += new System.Windows.Forms.KeyPressEventHandler(txt_connectedpersonlossspouse_cy_KeyPress);
            txt_connectedpersonloss_cy.Leave += new System.EventHandler(txt_losscarriedforwardself_cy_Leave);
            // 
            // grdView_ConnectedPerson
            // 
            grdView_ConnectedPerson.Location = new System.Drawing.Point(5, 179);
            grdView_ConnectedPerson.MainView = grd_ConnectedPerson;
            grdView_ConnectedPerson.Name = "grdView_ConnectedPerson";
            grdView_ConnectedPerson.Size = new System.Drawing.Size(765, 188);
            grdView_ConnectedPerson.TabIndex = 401;
            grdView_ConnectedPerson.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { grd_ConnectedPerson });
            grdView_ConnectedPerson.DoubleClick += new System.EventHandler(grdView_ConnectedPerson_DoubleClick);
            // 
            // grd_ConnectedPerson
            // 
            grd_ConnectedPerson.Appearance.EvenRow.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            grd_ConnectedPerson.Appearance.HeaderPanel.Options.UseTextOptions = true;
            grd_ConnectedPerson.Appearance.HeaderPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            grd_ConnectedPerson.Appearance.OddRow.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            grd_ConnectedPerson.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] { gridColumn1, gridColumn2, gridColumn3, gridColumn4, gridColumn5, gridColumn6, col_OrderNO });
            grd_ConnectedPerson.GridControl = grdView_ConnectedPerson;
            grd_ConnectedPerson.Name = "grd_ConnectedPerson";
            grd_ConnectedPerson.OptionsBehavior.Editable = false;
            grd_ConnectedPerson.OptionsSelection.EnableAppearanceFocusedCell = false;
            grd_ConnectedPerson.OptionsView.EnableAppearanceEvenRow = true;
            grd_ConnectedPerson.OptionsView.ShowGroupPanel = false;
            grd_ConnectedPerson.OptionsView.ShowIndicator = false;
            grd_ConnectedPerson.PaintStyleName = "Skin";
            // 
            // gridColumn1
            // 
            gridColumn1.Caption = "Person Name-Self";
            gridColumn1.FieldName = "connectedpersonname";
            gridColumn1.Name = "gridColumn1";
            gridColumn1.Visible = true;
            gridColumn1.VisibleIndex = 0;
            // 
            // gridColumn2
            // 
            gridColumn2.Caption = "Person Name-Spouse";
            gridColumn2.FieldName = "connectedpersonnamespouse";
            gridColumn2.Name = "gridColumn2";
            gridColumn2.Visible = true;
            gridColumn2.VisibleIndex = 1;
            // 
            // gridColumn3
            // 
            gridColumn3.Caption = "Tax Reference-Self";
            gridColumn3.FieldName = "connectedpersontaxreference";
            gridColumn3.Name = "gridColumn3";
            gridColumn3.Visible = true;
            gridColumn3.VisibleIndex = 2;
            // 
            // gridColumn4
            // 
            gridColumn4.Caption = "Tax Reference-Spouse";
            gridColumn4.FieldName = "connectedpersontaxreferencespouse";
            gridColumn4.Name = "gridColumn4";
            gridColumn4.Visible = true;
            gridColumn4.VisibleIndex = 3;
            // 
            // gridColumn5
            // 
            gridColumn5.Caption = "Loss-Self";
            gridColumn5.FieldName = "connectedpersonloss";
            gridColumn5.Name = "gridColumn5";
            gridColumn5.Visible = true;
            gridColumn5.VisibleIndex = 4;
            // 
            // gridColumn6
            // 
            gridColumn6.Caption = "Loss-Spouse";
            gridColumn6.FieldName = "connectedpersonlossspouse";
            gridColumn6.Name = "gridColumn6";
            gridColumn6.Visible = true;
            gridColumn6.VisibleIndex = 5;
            // 
            // col_OrderNO
            // 
            col_OrderNO.Caption = "gridColumn7";
            col_OrderNO.FieldName = "OrderNo";
            col_OrderNO.Name = "col_OrderNO";
            // 
            // panel45
            // 
            panel45.Controls.Add(txt_connectedpersontaxreference_ly);
            panel45.Controls.Add(txt_connectedpersonname_ly);
            panel45.Controls.Add(txt_connectedpersonloss_ly);
            panel45.Location = new System.Drawing.Point(265, 384);
            panel45.Name = "panel45";
            panel45.Size = new System.Drawing.Size(116, 99);
            panel45.TabIndex = 218;
            // 
            // txt_connectedpersontaxreference_ly
            // 
            txt_connectedpersontaxreference_ly.Location = new System.Drawing.Point(2, 32);
            txt_connectedpersontaxreference_ly.Name = "txt_connectedpersontaxreference_ly";
            txt_connectedpersontaxreference_ly.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.Gainsboro;
            txt_connectedpersontaxreference_ly.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            txt_connectedpersontaxreference_ly.Properties.MaxLength = 100;
            txt_connectedpersontaxreference_ly.Properties.ReadOnly = true;
            txt_connectedpersontaxreference_ly.Size = new System.Drawing.Size(112, 20);
            txt_connectedpersontaxreference_ly.TabIndex = 408;
            // 
            // txt_connectedpersonname_ly
            // 
            txt_connectedpersonname_ly.Location = new System.Drawing.Point(3, 2);
            txt_connectedpersonname_ly.Name = "txt_connectedpersonname_ly";
            txt_connectedpersonname_ly.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.Gainsboro;
            txt_connectedpersonname_ly.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            txt_connectedpersonname_ly.Properties.MaxLength = 100;
            txt_connectedpersonname_ly.Properties.ReadOnly = true;
            txt_connectedpersonname_ly.Size = new System.Drawing.Size(112, 20);
            txt_connectedpersonname_ly.TabIndex = 407;
            // 
            // txt_connectedpersonloss_ly
            // 
            txt_connectedpersonloss_ly.Location = new System.Drawing.Point(2, 63);
            txt_connectedpersonloss_ly.Name = "txt_connectedpersonloss_ly";
            txt_connectedpersonloss_ly.Properties.Appearance.Options.UseTextOptions = true;
            txt_connectedpersonloss_ly.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            txt_connectedpersonloss_ly.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.Gainsboro;
            txt_connectedpersonloss_ly.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            txt_connectedpersonloss_ly.Properties.DisplayFormat.FormatString = "{0:#,###,##,#0}";
            txt_connectedpersonloss_ly.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            txt_connectedpersonloss_ly.Properties.EditFormat.FormatString = "{0:#,###,##,#0}";
            txt_connectedpersonloss_ly.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            txt_connectedpersonloss_ly.Properties.Mask.EditMask = "#,###,##,#0";
            txt_connectedpersonloss_ly.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            txt_connectedpersonloss_ly.Properties.Mask.ShowPlaceHolders = false;
            txt_connectedpersonloss_ly.Properties.ReadOnly = true;
            txt_connectedpersonloss_ly.Size = new System.Drawing.Size(112, 20);
            txt_connectedpersonloss_ly.TabIndex = 1;
            txt_connectedpersonloss_ly.TabStop = false;
            // 
            // label163
            // 
            label163.AutoSize = true;
            label163.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            label163.Location = new System.Drawing.Point(610, 550);
            label163.Name = "label163";
            label163.Size = new System.Drawing.Size(48, 13);
            label163.TabIndex = 215;
            label163.Text = "Spouse";
            // 
            // panel30
            // 
            panel30.Controls.Add(label248);
            panel30.Controls.Add(label249);
            panel30.Controls.Add(label233);
            panel30.Controls.Add(label161);
            panel30.Controls.Add(label148);
            panel30.Controls.Add(label147);
            panel30.Controls.Add(label146);
            panel30.Controls.Add(label145);
            panel30.Controls.Add(label144);
            panel30.Controls.Add(label143);
            panel30.Controls.Add(label142);
            panel30.Controls.Add(label141);
            panel30.Location = new System.Drawing.Point(511, 606);
            panel30.Name = "panel30";
            panel30.Size = new System.Drawing.Size(14, 382);
            panel30.TabIndex = 222;
            // 
            // label248
            // 
            label248.AutoSize = true;
            label248.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            label248.ForeColor = System.Drawing.Color.Green;
            label248.Location = new System.Drawing.Point(-1, 329);
            label248.Name = "label248";
            label248.Size = new System.Drawing.Size(14, 13);
            label248.TabIndex = 3;
            label248.Text = "€";
            // 
            // label249
            // 
            label249.AutoSize = true;
            label249.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            label249.ForeColor = System.Drawing.Color.Green;
            label249.Location = new System.Drawing.Point(-1, 300);
            label249.Name = "label249";
            label249.Size = new System.Drawing.Size(14, 13);
            label249.TabIndex = 4;
            label249.Text = "€";
            // 
            // label233
            // 
            label233.AutoSize = true;
            label233.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            label233.ForeColor = System.Drawing.Color.Green;
            label233.Location = new System.Drawing.Point(-1, 25);
            label233.Name = "label233";
            label233.Size = new System.Drawing.Size(14, 13);
            label233.TabIndex = 2;
            label233.Text = "€";
            // 
            // label161
            // 
            label161.AutoSize = true;
            label161.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            label161.ForeColor = System.Drawing.Color.Green;
            label161.Location = new System.Drawing.Point(0, 362);
            label161.Name = "label161";
            label161.Size = new System.Drawing.Size(14, 13);
            label161.TabIndex = 1;
            label161.Text = "€";
            // 
            // label148
            // 
            label148.AutoSize = true;
            label148.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            label148.ForeColor = System.Drawing.Color.Green;
            label148.Location = new System.Drawing.Point(0, 268);
            label148.Name = "label148";
            label148.Size = new System.Drawing.Size(14, 13);
            label148.TabIndex = 0;
            label148.Text = "€";
            // 
            // label147
            // 
            label147.AutoSize = true;
            label147.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            label147.ForeColor = System.Drawing.Color.Green;
            label147.Location = new System.Drawing.Point(0, 239);
            label147.Name = "label147";
            label147.Size = new System.Drawing.Size(14, 13);
            label147.TabIndex = 0;
            label147.Text = "€";
            // 
            // label146
            // 
            label146.AutoSize = true;
            label146.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            label146.ForeColor = System.Drawing.Color.Green;
            label146.Location = new System.Drawing.Point(0, 135);
            label146.Name = "label146";
            label146.Size = new System.Drawing.Size(14, 13);
            label146.TabIndex = 0;
            label146.Text = "€";
            // 
            // label145
            // 
            label145.AutoSize = true;
            label145.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            label145.ForeColor = System.Drawing.Color.Green;
            label145.Location = new System.Drawing.Point(0, 180);
            label145.Name = "label145";
            label145.Size = new System.Drawing.Size(14, 13);
            label145.TabIndex = 0;
            label145.Text = "€";
            // 
            // label144
            // 
            label144.AutoSize = true;
            label144.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            label144.ForeColor = System.Drawing.Color.Green;
            label144.Location = new System.Drawing.Point(0, 111);
            label144.Name = "label144";
            label144.Size = new System.Drawing.Size(14, 13);
            label144.TabIndex = 0;
            label144.Text = "€";
            // 
            // label143
            // 
            label143.AutoSize = true;
            label143.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            label143.ForeColor = System.Drawing.Color.Green;
            label143.Location = new System.Drawing.Point(0, 82);
            label143.Name = "label143";
            label143.Size = new System.Drawing.Size(14, 13);
            label143.TabIndex = 0;
            label143.Text = "€";
            // 
            // label142
            // 
            label142.AutoSize = true;
            label142.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            label142.ForeColor = System.Drawing.Color.Green;
            label142.Location = new System.Drawing.Point(0, 55);
            label142.Name = "label142";
            label142.Size = new System.Drawing.Size(14, 13);
            label142.TabIndex = 0;
            label142.Text = "€";
            // 
            // label141
            // 
            label141.AutoSize = true;
            label141.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            label141.ForeColor = System.Drawing.Color.Green;
            label141.Location = new System.Drawing.Point(0, 0);
            label141.Name = "label141";
            label141.Size = new System.Drawing.Size(14, 13);
            label141.TabIndex = 0;
            label141.Text = "€";
            // 
            // label164
            // 
            label164.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            label164.Location = new System.Drawing.Point(19, 452);
            label164.Name = "label164";
            label164.Size = new System.Drawing.Size(167, 19);
            label164.TabIndex = 214;
            label164.Text = "Amount of loss";
            // 
            // label91
            // 
            label91.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            label91.Location = new System.Drawing.Point(16, 153);
            label91.Name = "label91";
            label91.Size = new System.Drawing.Size(520, 20);
            label91.TabIndex = 214;
            label91.Text = "If any of these losses refer to a loss to a connected person, give the following details.";
            // 
            // panel34
            // 
            panel34.Controls.Add(label89);
            panel34.Controls.Add(label90);
            panel34.Location = new System.Drawing.Point(497, 78);
            panel34.Name = "panel34";
            panel34.Size = new System.Drawing.Size(17, 63);
            panel34.TabIndex = 213;
            // 
            // label89
            // 
            label89.AutoSize = true;
            label89.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            label89.ForeColor = System.Drawing.Color.Green;
            label89.Location = new System.Drawing.Point(1, 36);
            label89.Name = "label89";
            label89.Size = new System.Drawing.Size(14, 13);
            label89.TabIndex = 0;
            label89.Text = "€";
            // 
            // label90
            // 
            label90.AutoSize = true;
            label90.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            label90.ForeColor = System.Drawing.Color.Green;
            label90.Location = new System.Drawing.Point(1, 7);
            label90.Name = "label90";
            label90.Size = new System.Drawing.Size(14, 13);
            label90.TabIndex = 0;
            label90.Text = "€";
            // 
            // label166
            // 
            label166.AutoSize = true;
            label166.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            label166.Location = new System.Drawing.Point(359, 550);
            label166.Name = "label166";
            label166.Size = new System.Drawing.Size(28, 13);
            label166.TabIndex = 216;
            label166.Text = "Self";
            // 
            // panel28
            // 
            panel28.Controls.Add(label247);
            panel28.Controls.Add(label246);
            panel28.Controls.Add(label228);
            panel28.Controls.Add(label160);
            panel28.Controls.Add(label156);
            panel28.Controls.Add(label155);
            panel28.Controls.Add(label154);
            panel28.Controls.Add(label153);
            panel28.Controls.Add(label152);
            panel28.Controls.Add(label151);
            panel28.Controls.Add(label150);
            panel28.Controls.Add(label149);
            panel28.Location = new System.Drawing.Point(245, 605);
            panel28.Name = "panel28";
            panel28.Size = new System.Drawing.Size(17, 382);
            panel28.TabIndex = 220;
            // 
            // label247
            // 
            label247.AutoSize = true;
            label247.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            label247.ForeColor = System.Drawing.Color.Green;
            label247.Location = new System.Drawing.Point(1, 330);
            label247.Name = "label247";
            label247.Size = new System.Drawing.Size(14, 13);
            label247.TabIndex = 4;
            label247.Text = "€";
            // 
            // label246
            // 
            label246.AutoSize = true;
            label246.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            label246.ForeColor = System.Drawing.Color.Green;
            label246.Location = new System.Drawing.Point(1, 297);
            label246.Name = "label246";
            label246.Size = new System.Drawing.Size(14, 13);
            label246.TabIndex = 3;
            label246.Text = "€";
            // 
            // label228
            // 
            label228.AutoSize = true;
            label228.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            label228.ForeColor = System.Drawing.Color.Green;
            label228.Location = new System.Drawing.Point(3, 25);
            label228.Name = "label228";
            label228.Size = new System.Drawing.Size(14, 13);
            label228.TabIndex = 2;
            label228.Text = "€";
            // 
            // label160
            // 
            label160.AutoSize = true;
            label160.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            label160.ForeColor = System.Drawing.Color.Green;
            label160.Location = new System.Drawing.Point(1, 178);
            label160.Name = "label160";
            label160.Size = new System.Drawing.Size(14, 13);
            label160.TabIndex = 1;
            label160.Text = "€";
            // 
            // label156
            // 
            label156.AutoSize = true;
            label156.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            label156.ForeColor = System.Drawing.Color.Green;
            label156.Location = new System.Drawing.Point(2, 360);
            label156.Name = "label156";
            label156.Size = new System.Drawing.Size(14, 13);
            label156.TabIndex = 0;
            label156.Text = "€";
            // 
            // label155
            // 
            label155.AutoSize = true;
            label155.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            label155.ForeColor = System.Drawing.Color.Green;
            label155.Location = new System.Drawing.Point(3, 268);
            label155.Name = "label155";
            label155.Size = new System.Drawing.Size(14, 13);
            label155.TabIndex = 0;
            label155.Text = "€";
            // 
            // label154
            // 
            label154.AutoSize = true;
            label154.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            label154.ForeColor = System.Drawing.Color.Green;
            label154.Location = new System.Drawing.Point(3, 135);
            label154.Name = "label154";
            label154.Size = new System.Drawing.Size(14, 13);
            label154.TabIndex = 0;
            label154.Text = "€";
            // 
            // label153
            // 
            label153.AutoSize = true;
            label153.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            label153.ForeColor = System.Drawing.Color.Green;
            label153.Location = new System.Drawing.Point(3, 238);
            label153.Name = "label153";
            label153.Size = new System.Drawing.Size(14, 13);
            label153.TabIndex = 0;
            label153.Text = "€";
            // 
            // label152
            // 
            label152.AutoSize = true;
            label152.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            label152.ForeColor = System.Drawing.Color.Green;
            label152.Location = new System.Drawing.Point(3, 108);
            label152.Name = "label152";
            label152.Size = new System.Drawing.Size(14, 13);
            label152.TabIndex = 0;
            label152.Text = "€";
            // 
            // label151
            // 
            label151.AutoSize = true;
            label151.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            label151.ForeColor = System.Drawing.Color.Green;
            label151.Location = new System.Drawing.Point(3, 80);
            label151.Name = "label151";
            label151.Size = new System.Drawing.Size(14, 13);
            label151.TabIndex = 0;
            label151.Text = "€";
            // 
            // label150
            // 
            label150.AutoSize = true;
            label150.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            label150.ForeColor = System.Drawing.Color.Green;
            label150.Location = new System.Drawing.Point(3, 52);
            label150.Name = "label150";
            label150.Size = new System.Drawing.Size(14, 13);
            label150.TabIndex = 0;
            label150.Text = "€";
            // 
            // label149
            // 
            label149.AutoSize = true;
            label149.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            label149.ForeColor = System.Drawing.Color.Green;
            label149.Location = new System.Drawing.Point(3, 0);
            label149.Name = "label149";
            label149.Size = new System.Drawing.Size(14, 13);
            label149.TabIndex = 0;
            label149.Text = "€";
            // 
            // panel35
            // 
            panel35.Controls.Add(label92);
            panel35.Controls.Add(label93);
            panel35.Location = new System.Drawing.Point(234, 78);
            panel35.Name = "panel35";
            panel35.Size = new System.Drawing.Size(17, 63);
            panel35.TabIndex = 201;
            // 
            // label92
            // 
            label92.AutoSize = true;
            label92.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            label92.ForeColor = System.Drawing.Color.Green;
            label92.Location = new System.Drawing.Point(1, 36);
            label92.Name = "label92";
            label92.Size = new System.Drawing.Size(14, 13);
            label92.TabIndex = 0;
            label92.Text = "€";
            // 
            // label93
            // 
            label93.AutoSize = true;
            label93.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            label93.ForeColor = System.Drawing.Color.Green;
            label93.Location = new System.Drawing.Point(1, 6);
            label93.Name = "label93";
            label93.Size = new System.Drawing.Size(14, 13);
            label93.TabIndex = 0;
            label93.Text = "€";
            // 
            // panel36
            // 
            panel36.Controls.Add(txt_lossesinyearspouse_cy);
            panel36.Controls.Add(txt_chargeablegainsyearspouse_cy);
            panel36.Controls.Add(label94);
            panel36.Location = new System.Drawing.Point(638, 55);
            panel36.Name = "panel36";
            panel36.Size = new System.Drawing.Size(116, 86);
            panel36.TabIndex = 200;
            // 
            // txt_lossesinyearspouse_cy
            // 
            txt_lossesinyearspouse_cy.Location = new System.Drawing.Point(2, 55);
            txt_lossesinyearspouse_cy.Name = "txt_lossesinyearspouse_cy";
            txt_lossesinyearspouse_cy.Properties.Appearance.Options.UseTextOptions = true;
            txt_lossesinyearspouse_cy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            txt_lossesinyearspouse_cy.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
            txt_lossesinyearspouse_cy.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            txt_lossesinyearspouse_cy.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
            txt_lossesinyearspouse_cy.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            txt_lossesinyearspouse_cy.Properties.Mask.EditMask = "#,###,###,##0";
            txt_lossesinyearspouse_cy.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            txt_lossesinyearspouse_cy.Properties.Mask.PlaceHolder = ' ';
            txt_lossesinyearspouse_cy.Properties.Mask.ShowPlaceHolders = false;
            txt_lossesinyearspouse_cy.Size = new System.Drawing.Size(112, 20);
            txt_lossesinyearspouse_cy.TabIndex = 5;
            txt_lossesinyearspouse_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(txt_sharesquotedaggconsid_cy_Spin);
            txt_lossesinyearspouse_cy.TextChanged += new System.EventHandler(txt_sharesquotedaggconsid_cy_TextChanged);
            // 
            // txt_chargeablegainsyearspouse_cy
            // 
            txt_chargeablegainsyearspouse_cy.Location = new System.Drawing.Point(2, 26);
            txt_chargeablegainsyearspouse_cy.Name = "txt_chargeablegainsyearspouse_cy";
            txt_chargeablegainsyearspouse_cy.Properties.Appearance.Options.UseTextOptions = true;
            txt_chargeablegainsyearspouse_cy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            txt_chargeablegainsyearspouse_cy.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
            txt_chargeablegainsyearspouse_cy.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            txt_chargeablegainsyearspouse_cy.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
            txt_chargeablegainsyearspouse_cy.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            txt_chargeablegainsyearspouse_cy.Properties.Mask.EditMask = "#,###,###,##0";
            txt_chargeablegainsyearspouse_cy.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            txt_chargeablegainsyearspouse_cy.Properties.Mask.PlaceHolder = ' ';
            txt_chargeablegainsyearspouse_cy.Properties.Mask.ShowPlaceHolders = false;
            txt_chargeablegainsyearspouse_cy.Size = new System.Drawing.Size(112, 20);
            txt_chargeablegainsyearspouse_cy.TabIndex = 4;
            txt_chargeablegainsyearspouse_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(txt_sharesquotedaggconsid_cy_Spin);
            txt_chargeablegainsyearspouse_cy.TextChanged += new System.EventHandler(txt_sharesquotedaggconsid_cy_TextChanged);
            // 
            // label94
            // 
            label94.AutoSize = true;
            label94.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            label94.Location = new System.Drawing.Point(-1, 0);
            label94.Name = "label94";
            label94.Size = new System.Drawing.Size(79, 13);
            label94.TabIndex = 0;
            label94.Text = "Current Year";
            // 
            // panel37
            // 
            panel37.Controls.Add(txt_lossesinyearspouse_ly);
            panel37.Controls.Add(txt_chargeablegainsyearspouse_ly);
            panel37.Controls.Add(label95);
            panel37.Location = new System.Drawing.Point(518, 56);
            panel37.Name = "panel37";
            panel37.Size = new System.Drawing.Size(117, 85);
            panel37.TabIndex = 199;
            // 
            // txt_lossesinyearspouse_ly
            // 
            txt_lossesinyearspouse_ly.Location = new System.Drawing.Point(3, 54);
            txt_lossesinyearspouse_ly.Name = "txt_lossesinyearspouse_ly";
            txt_lossesinyearspouse_ly.Properties.Appearance.Options.UseTextOptions = true;
            txt_lossesinyearspouse_ly.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            txt_lossesinyearspouse_ly.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.Gainsboro;
            txt_lossesinyearspouse_ly.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            txt_lossesinyearspouse_ly.Properties.DisplayFormat.FormatString = "{0:#,###,##,#0}";
            txt_lossesinyearspouse_ly.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            txt_lossesinyearspouse_ly.Properties.EditFormat.FormatString = "{0:#,###,##,#0}";
            txt_lossesinyearspouse_ly.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            txt_lossesinyearspouse_ly.Properties.Mask.EditMask = "#,###,##,#0";
            txt_lossesinyearspouse_ly.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            txt_lossesinyearspouse_ly.Properties.Mask.ShowPlaceHolders = false;
            txt_lossesinyearspouse_ly.Properties.ReadOnly = true;
            txt_lossesinyearspouse_ly.Size = new System.Drawing.Size(112, 20);
            txt_lossesinyearspouse_ly.TabIndex = 1;
            txt_lossesinyearspouse_ly.TabStop = false;
            // 
            // txt_chargeablegainsyearspouse_ly
            // 
            txt_chargeablegainsyearspouse_ly.Location = new System.Drawing.Point(3, 25);
            txt_chargeablegainsyearspouse_ly.Name = "txt_chargeablegainsyearspouse_ly";
            txt_chargeablegainsyearspouse_ly.Properties.Appearance.Options.UseTextOptions = true;
            txt_chargeablegainsyearspouse_ly.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            txt_chargeablegainsyearspouse_ly.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.Gainsboro;
            txt_chargeablegainsyearspouse_ly.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            txt_chargeablegainsyearspouse_ly.Properties.DisplayFormat.FormatString = "{0:#,###,##,#0}";
            txt_chargeablegainsyearspouse_ly.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            txt_chargeablegainsyearspouse_ly.Properties.EditFormat.FormatString = "{0:#,###,##,#0}";
            txt_chargeablegainsyearspouse_ly.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            txt_chargeablegainsyearspouse_ly.Properties.Mask.EditMask = "#,###,##,#0";
            txt_chargeablegainsyearspouse_ly.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            txt_chargeablegainsyearspouse_ly.Properties.Mask.ShowPlaceHolders = false;
            txt_chargeablegainsyearspouse_ly.Properties.ReadOnly = true;
            txt_chargeablegainsyearspouse_ly.Size = new System.Drawing.Size(112, 20);
            txt_chargeablegainsyearspouse_ly.TabIndex = 1;
            txt_chargeablegainsyearspouse_ly.TabStop = false;
            // 
            // label95
            // 
            label95.AutoSize = true;
            label95.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            label95.Location = new System.Drawing.Point(1, 0);
            label95.Name = "label95";
            label95.Size = new System.Drawing.Size(60, 13);
            label95.TabIndex = 0;
            label95.Text = "Last Year";
            // 
            // panel38
            // 
            panel38.Controls.Add(txt_lossesinyear_cy);
            panel38.Controls.Add(txt_chargeablegainsyear_cy);
            panel38.Controls.Add(label102);
            panel38.Location = new System.Drawing.Point(377, 59);
            panel38.Name = "panel38";
            panel38.Size = new System.Drawing.Size(116, 82);
            panel38.TabIndex = 198;
            // 
            // txt_lossesinyear_cy
            // 
            txt_lossesinyear_cy.Location = new System.Drawing.Point(2, 50);
            txt_lossesinyear_cy.Name = "txt_lossesinyear_cy";
            txt_lossesinyear_cy.Properties.Appearance.Options.UseTextOptions = true;
            txt_lossesinyear_cy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            txt_lossesinyear_cy.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
            txt_lossesinyear_cy.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            txt_lossesinyear_cy.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
            txt_lossesinyear_cy.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            txt_lossesinyear_cy.Properties.Mask.EditMask = "#,###,###,##0";
            txt_lossesinyear_cy.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            txt_lossesinyear_cy.Properties.Mask.PlaceHolder = ' ';
            txt_lossesinyear_cy.Properties.Mask.ShowPlaceHolders = false;
            txt_lossesinyear_cy.Size = new System.Drawing.Size(112, 20);
            txt_lossesinyear_cy.TabIndex = 3;
            txt_lossesinyear_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(txt_sharesquotedaggconsid_cy_Spin);
            txt_lossesinyear_cy.TextChanged += new System.EventHandler(txt_sharesquotedaggconsid_cy_TextChanged);
            // 
            // txt_chargeablegainsyear_cy
            // 
            txt_chargeablegainsyear_cy.Location = new System.Drawing.Point(2, 21);
            txt_chargeablegainsyear_cy.Name = "txt_chargeablegainsyear_cy";
            txt_chargeablegainsyear_cy.Properties.Appearance.Options.UseTextOptions = true;
            txt_chargeablegainsyear_cy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            txt_chargeablegainsyear_cy.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
            txt_chargeablegainsyear_cy.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            txt_chargeablegainsyear_cy.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
            txt_chargeablegainsyear_cy.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            txt_chargeablegainsyear_cy.Properties.Mask.EditMask = "#,###,###,##0";
            txt_chargeablegainsyear_cy.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            txt_chargeablegainsyear_cy.Properties.Mask.PlaceHolder = ' ';
            txt_chargeablegainsyear_cy.Properties.Mask.ShowPlaceHolders = false;
            txt_chargeablegainsyear_cy.Size = new System.Drawing.Size(112, 20);
            txt_chargeablegainsyear_cy.TabIndex = 2;
            txt_chargeablegainsyear_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(txt_sharesquotedaggconsid_cy_Spin);
            txt_chargeablegainsyear_cy.TextChanged += new System.EventHandler(txt_sharesquotedaggconsid_cy_TextChanged);
            // 
            // label102
            // 
            label102.AutoSize = true;
            label102.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            label102.Location = new System.Drawing.Point(0, 0);
            label102.Name = "label102";
            label102.Size = new System.Drawing.Size(79, 13);
            label102.TabIndex = 0;
            label102.Text = "Current Year";
            // 
            // panel39
            // 
            panel39.Controls.Add(txt_lossesinyear_ly);
            panel39.Controls.Add(txt_chargeablegainsyear_ly);
            panel39.Controls.Add(label103);
            panel39.Location = new System.Drawing.Point(252, 59);
            panel39.Name = "panel39";
            panel39.Size = new System.Drawing.Size(116, 82);
            panel39.TabIndex = 197;
            // 
            // txt_lossesinyear_ly
            // 
            txt_lossesinyear_ly.Location = new System.Drawing.Point(2, 50);
            txt_lossesinyear_ly.Name = "txt_lossesinyear_ly";
            txt_lossesinyear_ly.Properties.Appearance.Options.UseTextOptions = true;
            txt_lossesinyear_ly.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            txt_lossesinyear_ly.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.Gainsboro;
            txt_lossesinyear_ly.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            txt_lossesinyear_ly.Properties.DisplayFormat.FormatString = "{0:#,###,##,#0}";
            txt_lossesinyear_ly.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            txt_lossesinyear_ly.Properties.EditFormat.FormatString = "{0:#,###,##,#0}";
            txt_lossesinyear_ly.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            txt_lossesinyear_ly.Properties.Mask.EditMask = "#,###,##,#0";
            txt_lossesinyear_ly.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            txt_lossesinyear_ly.Properties.Mask.ShowPlaceHolders = false;
            txt_lossesinyear_ly.Properties.ReadOnly = true;
            txt_lossesinyear_ly.Size = new System.Drawing.Size(112, 20);
            txt_lossesinyear_ly.TabIndex = 1;
            txt_lossesinyear_ly.TabStop = false;
            // 
            // txt_chargeablegainsyear_ly
            // 
            txt_chargeablegainsyear_ly.Location = new System.Drawing.Point(2, 20);
            txt_chargeablegainsyear_ly.Name = "txt_chargeablegainsyear_ly";
            txt_chargeablegainsyear_ly.Properties.Appearance.Options.UseTextOptions = true;
            txt_chargeablegainsyear_ly.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            txt_chargeablegainsyear_ly.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.Gainsboro;
            txt_chargeablegainsyear_ly.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            txt_chargeablegainsyear_ly.Properties.DisplayFormat.FormatString = "{0:#,###,##,#0}";
            txt_chargeablegainsyear_ly.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            txt_chargeablegainsyear_ly.Properties.EditFormat.FormatString = "{0:#,###,##,#0}";
            txt_chargeablegainsyear_ly.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            txt_chargeablegainsyear_ly.Properties.Mask.EditMask = "#,###,##,#0";
            txt_chargeablegainsyear_ly.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            txt_chargeablegainsyear_ly.Properties.Mask.ShowPlaceHolders = false;
            txt_chargeablegainsyear_ly.Properties.ReadOnly = true;
            txt_chargeablegainsyear_ly.Size = new System.Drawing.Size(112, 20);
            txt_chargeablegainsyear_ly.TabIndex = 1;
            txt_chargeablegainsyear_ly.TabStop = false;
            // 
            // label103
            // 
            label103.AutoSize = true;
            label103.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            label103.Location = new System.Drawing.Point(1, 0);
            label103.Name = "label103";
            label103.Size = new System.Drawing.Size(60, 13);
            label103.TabIndex = 0;
            label103.Text = "Last Year";
            // 
            // label104
            // 
            label104.AutoSize = true;
            label104.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            label104.Location = new System.Drawing.Point(575, 36);
            label104.Name = "label104";
            label104.Size = new System.Drawing.Size(48, 13);
            label104.TabIndex = 0;
            label104.Text = "Spouse";
            // 
            // label105
            // 
            label105.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            label105.Location = new System.Drawing.Point(11, 108);
            label105.Name = "label105";
            label105.Size = new System.Drawing.Size(167, 19);
            label105.TabIndex = 0;
            label105.Text = "Losses in the year";
            // 
            // label106
            // 
            label106.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            label106.Location = new System.Drawing.Point(11, 77);
            label106.Name = "label106";
            label106.Size = new System.Drawing.Size(167, 20);
            label106.TabIndex = 0;
            label106.Text = "Chargeable gains in the year";
            // 
            // panel25
            // 
            panel25.Controls.Add(txt_unusedlossprioryearcarriedfwspouse_cy);
            panel25.Controls.Add(txt_curlossprioryearcarriedfwspouse_cy);
            panel25.Controls.Add(txt_Amountgainrelievedunders604BSpouse_cy);
            panel25.Controls.Add(txt_gainrelievedunders604aspouse_cy);
            panel25.Controls.Add(label170);
            panel25.Controls.Add(txt_exemptionspouse_cy);
            panel25.Controls.Add(txt_losscarriedforwardspouse_cy);
            panel25.Controls.Add(txt_foreignlifehighrtspouse_cy);
            panel25.Controls.Add(txt_chargeablegainspouse_cy);
            panel25.Controls.Add(txt_lossforwardspouse_cy);
            panel25.Controls.Add(txt_lossspouse_cy);
            panel25.Controls.Add(txt_previousgainsrolledoverspouse_cy);
            panel25.Controls.Add(txt_gainspouse_cy);
            panel25.Location = new System.Drawing.Point(647, 571);
            panel25.Name = "panel25";
            panel25.Size = new System.Drawing.Size(114, 415);
            panel25.TabIndex = 218;
            // 
            // txt_unusedlossprioryearcarriedfwspouse_cy
            // 
            txt_unusedlossprioryearcarriedfwspouse_cy.Location = new System.Drawing.Point(1, 362);
            txt_unusedlossprioryearcarriedfwspouse_cy.Name = "txt_unusedlossprioryearcarriedfwspouse_cy";
            txt_unusedlossprioryearcarriedfwspouse_cy.Properties.Appearance.Options.UseTextOptions = true;
            txt_unusedlossprioryearcarriedfwspouse_cy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            txt_unusedlossprioryearcarriedfwspouse_cy.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
            txt_unusedlossprioryearcarriedfwspouse_cy.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            txt_unusedlossprioryearcarriedfwspouse_cy.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
        }
    }
}
