namespace Personal_TAX
{
    partial class frmCapitalGains2009
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        public void ChangeThemeOffice2003()
        {
            panelControl5.Appearance.BackColor = System.Drawing.Color.FromArgb(90, 132, 204);
            panelControl5.Appearance.BackColor2 = System.Drawing.Color.FromArgb(24, 58, 141);
            panelControl5.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            panelControl5.Appearance.Options.UseBackColor = true;
            this.panelControl2.Appearance.BackColor = System.Drawing.Color.FromArgb(90, 132, 204);
            this.panelControl2.Appearance.BackColor2 = System.Drawing.Color.FromArgb(24, 58, 141);
            this.panelControl2.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControl2.Appearance.Options.UseBackColor = true;
            this.panelControl4.Appearance.BackColor = System.Drawing.Color.FromArgb(90, 132, 204);
            this.panelControl4.Appearance.BackColor2 = System.Drawing.Color.FromArgb(24, 58, 141);
            this.panelControl4.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControl4.Appearance.Options.UseBackColor = true;
            this.panelControl3.Appearance.BackColor = System.Drawing.Color.FromArgb(90, 132, 204);
            this.panelControl3.Appearance.BackColor2 = System.Drawing.Color.FromArgb(24, 58, 141);
            this.panelControl3.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControl3.Appearance.Options.UseBackColor = true;           
        }

        public void ChangeThemeOffice2007Black()
        {
            panelControl5.Appearance.BackColor = System.Drawing.Color.FromArgb(237, 238, 239);
            panelControl5.Appearance.BackColor2 = System.Drawing.Color.FromArgb(195, 200, 206);
            panelControl5.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            panelControl5.Appearance.Options.UseBackColor = true;
            this.panelControl2.Appearance.BackColor = System.Drawing.Color.FromArgb(237, 238, 239);
            this.panelControl2.Appearance.BackColor2 = System.Drawing.Color.FromArgb(195, 200, 206);
            this.panelControl2.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControl2.Appearance.Options.UseBackColor = true;
            this.panelControl4.Appearance.BackColor = System.Drawing.Color.FromArgb(237, 238, 239);
            this.panelControl4.Appearance.BackColor2 = System.Drawing.Color.FromArgb(195, 200, 206);
            this.panelControl4.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControl4.Appearance.Options.UseBackColor = true;
            this.panelControl3.Appearance.BackColor = System.Drawing.Color.FromArgb(237, 238, 239);
            this.panelControl3.Appearance.BackColor2 = System.Drawing.Color.FromArgb(195, 200, 206);
            this.panelControl3.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControl3.Appearance.Options.UseBackColor = true;   
        }

        public void ChangeThemeOffice2007Blue()
        {
            panelControl5.Appearance.BackColor = System.Drawing.Color.FromArgb(224, 237, 255);
            panelControl5.Appearance.BackColor2 = System.Drawing.Color.FromArgb(178, 212, 255);
            panelControl5.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            panelControl5.Appearance.Options.UseBackColor = true;
            this.panelControl2.Appearance.BackColor = System.Drawing.Color.FromArgb(224, 237, 255);
            this.panelControl2.Appearance.BackColor2 = System.Drawing.Color.FromArgb(178, 212, 255);
            this.panelControl2.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControl2.Appearance.Options.UseBackColor = true;
            this.panelControl4.Appearance.BackColor = System.Drawing.Color.FromArgb(224, 237, 255);
            this.panelControl4.Appearance.BackColor2 = System.Drawing.Color.FromArgb(178, 212, 255);
            this.panelControl4.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControl4.Appearance.Options.UseBackColor = true;
            this.panelControl3.Appearance.BackColor = System.Drawing.Color.FromArgb(224, 237, 255);
            this.panelControl3.Appearance.BackColor2 = System.Drawing.Color.FromArgb(178, 212, 255);
            this.panelControl3.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControl3.Appearance.Options.UseBackColor = true;   
        }

        public void ChangeThemeOffice2007Silver()
        {
            panelControl5.Appearance.BackColor = System.Drawing.Color.FromArgb(244, 247, 247);
            panelControl5.Appearance.BackColor2 = System.Drawing.Color.FromArgb(221, 226, 233);
            panelControl5.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            panelControl5.Appearance.Options.UseBackColor = true;
            this.panelControl2.Appearance.BackColor = System.Drawing.Color.FromArgb(244, 247, 247);
            this.panelControl2.Appearance.BackColor2 = System.Drawing.Color.FromArgb(221, 226, 233);
            this.panelControl2.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControl2.Appearance.Options.UseBackColor = true;
            this.panelControl3.Appearance.BackColor = System.Drawing.Color.FromArgb(244, 247, 247);
            this.panelControl3.Appearance.BackColor2 = System.Drawing.Color.FromArgb(221, 226, 233);
            this.panelControl3.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControl3.Appearance.Options.UseBackColor = true;
            this.panelControl4.Appearance.BackColor = System.Drawing.Color.FromArgb(244, 247, 247);
            this.panelControl4.Appearance.BackColor2 = System.Drawing.Color.FromArgb(221, 226, 233);
            this.panelControl4.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControl4.Appearance.Options.UseBackColor = true;   
        }

        public void ChangeThemeStardust()
        {
            panelControl5.Appearance.BackColor = System.Drawing.Color.FromArgb(154, 170, 212);
            panelControl5.Appearance.BackColor2 = System.Drawing.Color.FromArgb(251, 252, 253);
            panelControl5.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            panelControl5.Appearance.Options.UseBackColor = true;
            this.panelControl2.Appearance.BackColor = System.Drawing.Color.FromArgb(154, 170, 212);
            this.panelControl2.Appearance.BackColor2 = System.Drawing.Color.FromArgb(251, 252, 253);
            this.panelControl2.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControl2.Appearance.Options.UseBackColor = true;
            this.panelControl4.Appearance.BackColor = System.Drawing.Color.FromArgb(154, 170, 212);
            this.panelControl4.Appearance.BackColor2 = System.Drawing.Color.FromArgb(251, 252, 253);
            this.panelControl4.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControl4.Appearance.Options.UseBackColor = true;
            this.panelControl3.Appearance.BackColor = System.Drawing.Color.FromArgb(154, 170, 212);
            this.panelControl3.Appearance.BackColor2 = System.Drawing.Color.FromArgb(251, 252, 253);
            this.panelControl3.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControl3.Appearance.Options.UseBackColor = true;   
        }

        public void ChangeThemeStyle3D()
        {
            panelControl5.Appearance.BackColor = System.Drawing.Color.FromArgb(90, 132, 204);
            panelControl5.Appearance.BackColor2 = System.Drawing.Color.FromArgb(24, 58, 141);
            panelControl5.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            panelControl5.Appearance.Options.UseBackColor = true;
            this.panelControl2.Appearance.BackColor = System.Drawing.Color.FromArgb(90, 132, 204);
            this.panelControl2.Appearance.BackColor2 = System.Drawing.Color.FromArgb(24, 58, 141);
            this.panelControl2.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControl2.Appearance.Options.UseBackColor = true;
            this.panelControl4.Appearance.BackColor = System.Drawing.Color.FromArgb(90, 132, 204);
            this.panelControl4.Appearance.BackColor2 = System.Drawing.Color.FromArgb(24, 58, 141);
            this.panelControl4.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControl4.Appearance.Options.UseBackColor = true;
            this.panelControl3.Appearance.BackColor = System.Drawing.Color.FromArgb(90, 132, 204);
            this.panelControl3.Appearance.BackColor2 = System.Drawing.Color.FromArgb(24, 58, 141);
            this.panelControl3.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControl3.Appearance.Options.UseBackColor = true;   
        }

        public void ChangeThemeUltraFlat()
        {
            panelControl5.Appearance.BackColor = System.Drawing.Color.FromArgb(90, 132, 204);
            panelControl5.Appearance.BackColor2 = System.Drawing.Color.FromArgb(24, 58, 141);
            panelControl5.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            panelControl5.Appearance.Options.UseBackColor = true;
            this.panelControl2.Appearance.BackColor = System.Drawing.Color.FromArgb(90, 132, 204);
            this.panelControl2.Appearance.BackColor2 = System.Drawing.Color.FromArgb(24, 58, 141);
            this.panelControl2.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControl2.Appearance.Options.UseBackColor = true;
            this.panelControl4.Appearance.BackColor = System.Drawing.Color.FromArgb(90, 132, 204);
            this.panelControl4.Appearance.BackColor2 = System.Drawing.Color.FromArgb(24, 58, 141);
            this.panelControl4.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControl4.Appearance.Options.UseBackColor = true;
            this.panelControl3.Appearance.BackColor = System.Drawing.Color.FromArgb(90, 132, 204);
            this.panelControl3.Appearance.BackColor2 = System.Drawing.Color.FromArgb(24, 58, 141);
            this.panelControl3.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControl3.Appearance.Options.UseBackColor = true;   
        }

        public void ChangeThemeXmas2008Blue()
        {
            panelControl5.Appearance.BackColor = System.Drawing.Color.FromArgb(224, 237, 255);
            panelControl5.Appearance.BackColor2 = System.Drawing.Color.FromArgb(181, 213, 255);
            panelControl5.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            panelControl5.Appearance.Options.UseBackColor = true;
            this.panelControl2.Appearance.BackColor = System.Drawing.Color.FromArgb(224, 237, 255);
            this.panelControl2.Appearance.BackColor2 = System.Drawing.Color.FromArgb(181, 213, 255);
            this.panelControl2.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControl2.Appearance.Options.UseBackColor = true;
            this.panelControl4.Appearance.BackColor = System.Drawing.Color.FromArgb(224, 237, 255);
            this.panelControl4.Appearance.BackColor2 = System.Drawing.Color.FromArgb(181, 213, 255);
            this.panelControl4.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControl4.Appearance.Options.UseBackColor = true;
            this.panelControl3.Appearance.BackColor = System.Drawing.Color.FromArgb(224, 237, 255);
            this.panelControl3.Appearance.BackColor2 = System.Drawing.Color.FromArgb(181, 213, 255);
            this.panelControl3.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControl3.Appearance.Options.UseBackColor = true;
        }

        private void DisabledCurrentYearDetails()
        {
            this.pnl_ClaimReliefSpouse.Enabled = false;
            this.pnl_DetailsofAssets.Enabled = false;
            this.pnl_NetChargeableGain1stJan.Enabled = false;
            this.pnl_NetChargeableGain1stOct.Enabled = false;
        }

        private void txt_agricultural_cy_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            if (e.KeyChar.ToString() == "-")
            {
                e.Handled = true;
            }
        }

        private void medit_otherspecify_cy_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
           
        }

        private void medit_otherspecifyspouse_cy_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
           
        }

        private void medit_otherspecify_cy_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {

        }

        private void medit_otherspecify_cy_Enter(object sender, System.EventArgs e)
        {
            medit_otherspecify_cy.DeselectAll();
            medit_otherspecify_cy.SelectionStart = medit_otherspecify_cy.Text.Length + 1;
        }

        private void medit_otherspecifyspouse_cy_Enter(object sender, System.EventArgs e)
        {
            medit_otherspecifyspouse_cy.DeselectAll();
            medit_otherspecifyspouse_cy.SelectionStart = medit_otherspecifyspouse_cy.Text.Length + 1;
        }

        private void SumNetChargeableGainSelf()
        {
            double valueChargeGainAMidRtSelf = 0;
            double valueChargeGainAHighRtSelf = 0;
            double valueChargeGainALowRtSelf = 0;
            double valueChargeGainBMidRtSelf = 0;
            double valueChargeGainBHighRtSelf = 0;
            double valueChargeGainBLowRtSelf = 0;
            double valueChargeGainTotalSelf = 0 ;

            double valueChargeGainAMid22RtSelf = SetDoubleValue(this.txt_chargegainamid22rtself_cy.Text.Trim());
            valueChargeGainAMidRtSelf = SetDoubleValue(this.txt_chargegainamidrtself_cy.Text.Trim());
            valueChargeGainAHighRtSelf = SetDoubleValue(this.txt_chargegainahighrtself_cy.Text.Trim());
            valueChargeGainALowRtSelf = SetDoubleValue(this.txt_chargegainalowrtself_cy.Text.Trim());
            valueChargeGainBMidRtSelf = SetDoubleValue(this.txt_chargegainbmidrtself_cy.Text.Trim());
            valueChargeGainBHighRtSelf = SetDoubleValue(this.txt_chargegainbhighrtself_cy.Text.Trim());
            valueChargeGainBLowRtSelf = SetDoubleValue(this.txt_chargegainblowrtself_cy.Text.Trim());

            valueChargeGainTotalSelf = (valueChargeGainAMid22RtSelf + valueChargeGainAMidRtSelf + valueChargeGainAHighRtSelf + valueChargeGainALowRtSelf + valueChargeGainBMidRtSelf + valueChargeGainBHighRtSelf + valueChargeGainBLowRtSelf);
            this.txt_chargeablegainself_cy.EditValue = valueChargeGainTotalSelf;
        }

        private void SumNetChargeableGainSpouse()
        {
            double valueChargeGainAMidRtSpouse = 0;
            double valueChargeGainAHighRtSpouse = 0;
            double valueChargeGainALowRtSpouse = 0;
            double valueChargeGainBMidRtSpouse = 0;
            double valueChargeGainBHighRtSpouse = 0;
            double valueChargeGainBLowRtSpouse = 0;
            double valueChargeGainTotalSpouse = 0;

            double valueChargeGainAMid22RtSpouse = SetDoubleValue(this.txt_chargegainamid22rtspouse_cy.Text.Trim());
            valueChargeGainAMidRtSpouse = SetDoubleValue(this.txt_chargegainamidrtspouse_cy.Text.Trim());
            valueChargeGainAHighRtSpouse = SetDoubleValue(this.txt_chargegainahighrtspouse_cy.Text.Trim());
            valueChargeGainALowRtSpouse = SetDoubleValue(this.txt_chargegainalowrtspouse_cy.Text.Trim());
            valueChargeGainBMidRtSpouse = SetDoubleValue(this.txt_chargegainbmidrtspouse_cy.Text.Trim());
            valueChargeGainBHighRtSpouse = SetDoubleValue(this.txt_chargegainbhighrtspouse_cy.Text.Trim());
            valueChargeGainBLowRtSpouse = SetDoubleValue(this.txt_chargegainblowrtspouse_cy.Text.Trim());

            valueChargeGainTotalSpouse = (valueChargeGainAMid22RtSpouse + valueChargeGainAMidRtSpouse + valueChargeGainAHighRtSpouse + valueChargeGainALowRtSpouse + valueChargeGainBMidRtSpouse + valueChargeGainBHighRtSpouse + valueChargeGainBLowRtSpouse);
            this.txt_chargeablegainspouse_cy.EditValue = valueChargeGainTotalSpouse;
        }

        private void txt_chargegainalowrtself_cy_TextChanged(object sender, System.EventArgs e)
        {
            boolChange = true;
            SumNetChargeableGainSelf();
        }

        private void txt_chargegainahighrtself_cy_TextChanged(object sender, System.EventArgs e)
        {
            boolChange = true;
            SumNetChargeableGainSelf();
        }

        private void txt_chargegainblowrtself_cy_TextChanged(object sender, System.EventArgs e)
        {
            boolChange = true;
            SumNetChargeableGainSelf();
        }

        private void txt_chargegainbhighrtself_cy_TextChanged(object sender, System.EventArgs e)
        {
            boolChange = true;
            SumNetChargeableGainSelf();
        }

        private void txt_chargegainalowrtspouse_cy_TextChanged(object sender, System.EventArgs e)
        {
            boolChange = true;
            SumNetChargeableGainSpouse();
        }

        private void txt_chargegainahighrtspouse_cy_TextChanged(object sender, System.EventArgs e)
        {
            boolChange = true;
            SumNetChargeableGainSpouse();
        }

        private void txt_chargegainblowrtspouse_cy_TextChanged(object sender, System.EventArgs e)
        {
            boolChange = true;
            SumNetChargeableGainSpouse();
        }

        private void txt_chargegainbhighrtspouse_cy_TextChanged(object sender, System.EventArgs e)
        {
            boolChange = true;
            SumNetChargeableGainSpouse();
        }
        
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

        private DevExpress.XtraEditors.PanelControl panelControl2;
        private DevExpress.XtraEditors.PanelControl panelControl3;
        private DevExpress.XtraEditors.TextEdit txt_chargegainahighrtself_cy;
        private DevExpress.XtraEditors.TextEdit txt_chargegainahighrtspouse_cy;
        private DevExpress.XtraEditors.TextEdit txt_chargegainalowrtself_cy;
        private DevExpress.XtraEditors.TextEdit txt_chargegainalowrtspouse_cy;
        private DevExpress.XtraEditors.PanelControl panelControl4;
        private DevExpress.XtraEditors.TextEdit txt_chargegainbhighrtself_cy;
        private DevExpress.XtraEditors.TextEdit txt_chargegainbhighrtspouse_cy;
        private DevExpress.XtraEditors.TextEdit txt_chargegainblowrtself_cy;
        private DevExpress.XtraEditors.TextEdit txt_chargegainblowrtspouse_cy;

        private System.Windows.Forms.Panel pnl_DetailsofAssets;
        private DevExpress.XtraEditors.PanelControl panelControl5;
        private System.Windows.Forms.Panel pnl_ClaimReliefSpouse;
        private DevExpress.XtraEditors.TextEdit txt_chargeablegainself_cy;
        private DevExpress.XtraEditors.TextEdit txt_chargeablegainspouse_cy;
        private System.Windows.Forms.Panel pnl_NetChargeableGain1stOct;
        private System.Windows.Forms.Panel pnl_NetChargeableGain1stJan;
        
        public bool boolChange;
        
        private DevExpress.XtraEditors.MemoEdit medit_otherspecifyspouse_cy;
        private DevExpress.XtraEditors.MemoEdit medit_otherspecify_cy;

        private DevExpress.XtraEditors.TextEdit txt_chargegainamidrtspouse_cy;
        private DevExpress.XtraEditors.TextEdit txt_chargegainamid22rtspouse_cy;
        private DevExpress.XtraEditors.TextEdit txt_chargegainamidrtself_cy;
        private DevExpress.XtraEditors.TextEdit txt_chargegainamid22rtself_cy;
        private DevExpress.XtraEditors.TextEdit txt_chargegainbmidrtspouse_cy;
        private DevExpress.XtraEditors.TextEdit txt_chargegainbmidrtself_cy;
    }
}
