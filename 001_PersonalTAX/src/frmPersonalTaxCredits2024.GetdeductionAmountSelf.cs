using System;

namespace Personal_TAX
{
    partial class frmPersonalTaxCredits2024
    {
        private void GetdeductionAmountSelf()
        {
            if (this.cmb_deductionAmountPercentSelf.SelectedIndex > 0)
            {
                if (this.cmb_deductionAmountPercentSelf.SelectedIndex == 1)
                {
                    this.txt_deductionAmountSelf.Text = Math.Round((((this.SetDoubleValue(this.txt_SureAllowance_amteliself.Text) * 50) / 100)), MidpointRounding.AwayFromZero).ToString("#,###,###0").ToString();
                    this.txt_deductionFromTotalAmountSelf.Text = Math.Round((((this.SetDoubleValue(this.txt_SureAllowance_amttotaldeductself.Text) * 50) / 100)), MidpointRounding.AwayFromZero).ToString("#,###,###0").ToString();
                    this.txt_deductionAmtoneyearsbeforeself.Text = Math.Round((((this.SetDoubleValue(this.txt_SureAllowance_amtoneyearbeforeself.Text) * 50) / 100)), MidpointRounding.AwayFromZero).ToString("#,###,###0").ToString();
                    this.txt_deductionAmttwoyearsbeforeself.Text = Math.Round((((this.SetDoubleValue(this.txt_SureAllowance_amttwoyearsbeforeself.Text) * 50) / 100)), MidpointRounding.AwayFromZero).ToString("#,###,###0").ToString();
                    this.txt_deductionAmtthreeyearsbeforeself.Text = Math.Round((((this.SetDoubleValue(this.txt_SureAllowance_amtthreeyearsbeforeself.Text) * 50) / 100)), MidpointRounding.AwayFromZero).ToString("#,###,###0").ToString();
                    this.txt_deductionAmtfouryearsbeforeself.Text = Math.Round((((this.SetDoubleValue(this.txt_SureAllowance_amtfouryearsbeforeself.Text) * 50) / 100)), MidpointRounding.AwayFromZero).ToString("#,###,###0").ToString();
                    this.txt_deductionAmtfiveyearsbeforeself.Text = Math.Round((((this.SetDoubleValue(this.txt_SureAllowance_amtfiveyearsbeforeself.Text) * 50) / 100)), MidpointRounding.AwayFromZero).ToString("#,###,###0").ToString();
                    this.txt_deductionAmtsixyearsbeforeself.Text = Math.Round((((this.SetDoubleValue(this.txt_SureAllowance_amtsixyearsbeforeself.Text) * 50) / 100)), MidpointRounding.AwayFromZero).ToString("#,###,###0").ToString();
                    this.txt_deductionAmttobecarriedfwself.Text = Math.Round((((this.SetDoubleValue(this.txt_SureAllowance_amttobecarriedfwself.Text) * 50) / 100)), MidpointRounding.AwayFromZero).ToString("#,###,###0").ToString();
                }
                else if (this.cmb_deductionAmountPercentSelf.SelectedIndex == 2)
                {
                    this.txt_deductionAmountSelf.Text = Math.Round((((this.SetDoubleValue(this.txt_SureAllowance_amteliself.Text) * 87.5) / 100)), MidpointRounding.AwayFromZero).ToString("#,###,###0").ToString();
                    this.txt_deductionFromTotalAmountSelf.Text = Math.Round((((this.SetDoubleValue(this.txt_SureAllowance_amttotaldeductself.Text) * 87.5) / 100)), MidpointRounding.AwayFromZero).ToString("#,###,###0").ToString();
                    this.txt_deductionAmtoneyearsbeforeself.Text = Math.Round((((this.SetDoubleValue(this.txt_SureAllowance_amtoneyearbeforeself.Text) * 87.5) / 100)), MidpointRounding.AwayFromZero).ToString("#,###,###0").ToString();
                    this.txt_deductionAmttwoyearsbeforeself.Text = Math.Round((((this.SetDoubleValue(this.txt_SureAllowance_amttwoyearsbeforeself.Text) * 87.5) / 100)), MidpointRounding.AwayFromZero).ToString("#,###,###0").ToString();
                    this.txt_deductionAmtthreeyearsbeforeself.Text = Math.Round((((this.SetDoubleValue(this.txt_SureAllowance_amtthreeyearsbeforeself.Text) * 87.5) / 100)), MidpointRounding.AwayFromZero).ToString("#,###,###0").ToString();
                    this.txt_deductionAmtfouryearsbeforeself.Text = Math.Round((((this.SetDoubleValue(this.txt_SureAllowance_amtfouryearsbeforeself.Text) * 87.5) / 100)), MidpointRounding.AwayFromZero).ToString("#,###,###0").ToString();
                    this.txt_deductionAmtfiveyearsbeforeself.Text = Math.Round((((this.SetDoubleValue(this.txt_SureAllowance_amtfiveyearsbeforeself.Text) * 87.5) / 100)), MidpointRounding.AwayFromZero).ToString("#,###,###0").ToString();
                    this.txt_deductionAmtsixyearsbeforeself.Text = Math.Round((((this.SetDoubleValue(this.txt_SureAllowance_amtsixyearsbeforeself.Text) * 87.5) / 100)), MidpointRounding.AwayFromZero).ToString("#,###,###0").ToString();
                    this.txt_deductionAmttobecarriedfwself.Text = Math.Round((((this.SetDoubleValue(this.txt_SureAllowance_amttobecarriedfwself.Text) * 87.5) / 100)), MidpointRounding.AwayFromZero).ToString("#,###,###0").ToString();
                }
                else if (this.cmb_deductionAmountPercentSelf.SelectedIndex == 3)
                {
                    this.txt_deductionAmountSelf.Text = Math.Round((((this.SetDoubleValue(this.txt_SureAllowance_amteliself.Text) * 125) / 100)), MidpointRounding.AwayFromZero).ToString("#,###,###0").ToString();
                    this.txt_deductionFromTotalAmountSelf.Text = Math.Round((((this.SetDoubleValue(this.txt_SureAllowance_amttotaldeductself.Text) * 125) / 100)), MidpointRounding.AwayFromZero).ToString("#,###,###0").ToString();
                    this.txt_deductionAmtoneyearsbeforeself.Text = Math.Round((((this.SetDoubleValue(this.txt_SureAllowance_amtoneyearbeforeself.Text) * 125) / 100)), MidpointRounding.AwayFromZero).ToString("#,###,###0").ToString();
                    this.txt_deductionAmttwoyearsbeforeself.Text = Math.Round((((this.SetDoubleValue(this.txt_SureAllowance_amttwoyearsbeforeself.Text) * 125) / 100)), MidpointRounding.AwayFromZero).ToString("#,###,###0").ToString();
                    this.txt_deductionAmtthreeyearsbeforeself.Text = Math.Round((((this.SetDoubleValue(this.txt_SureAllowance_amtthreeyearsbeforeself.Text) * 125) / 100)), MidpointRounding.AwayFromZero).ToString("#,###,###0").ToString();
                    this.txt_deductionAmtfouryearsbeforeself.Text = Math.Round((((this.SetDoubleValue(this.txt_SureAllowance_amtfouryearsbeforeself.Text) * 125) / 100)), MidpointRounding.AwayFromZero).ToString("#,###,###0").ToString();
                    this.txt_deductionAmtfiveyearsbeforeself.Text = Math.Round((((this.SetDoubleValue(this.txt_SureAllowance_amtfiveyearsbeforeself.Text) * 125) / 100)), MidpointRounding.AwayFromZero).ToString("#,###,###0").ToString();
                    this.txt_deductionAmtsixyearsbeforeself.Text = Math.Round((((this.SetDoubleValue(this.txt_SureAllowance_amtsixyearsbeforeself.Text) * 125) / 100)), MidpointRounding.AwayFromZero).ToString("#,###,###0").ToString();
                    this.txt_deductionAmttobecarriedfwself.Text = Math.Round((((this.SetDoubleValue(this.txt_SureAllowance_amttobecarriedfwself.Text) * 125) / 100)), MidpointRounding.AwayFromZero).ToString("#,###,###0").ToString();
                }
                else
                {
                    this.txt_deductionAmountSelf.Text = "0.00";
                    this.txt_deductionFromTotalAmountSelf.Text = "0.00";
                    this.txt_deductionAmtoneyearsbeforeself.Text = "0.00";
                    this.txt_deductionAmttwoyearsbeforeself.Text = "0.00";
                    this.txt_deductionAmtthreeyearsbeforeself.Text = "0.00";
                    this.txt_deductionAmtfouryearsbeforeself.Text = "0.00";
                    this.txt_deductionAmtfiveyearsbeforeself.Text = "0.00";
                    this.txt_deductionAmtsixyearsbeforeself.Text = "0.00";
                    this.txt_deductionAmttobecarriedfwself.Text = "0.00";
                }
            }
            else
            {
                this.txt_deductionAmountSelf.Text = "0.00";
                this.txt_deductionFromTotalAmountSelf.Text = "0.00";
                this.txt_deductionAmtoneyearsbeforeself.Text = "0.00";
                this.txt_deductionAmttwoyearsbeforeself.Text = "0.00";
                this.txt_deductionAmtthreeyearsbeforeself.Text = "0.00";
                this.txt_deductionAmtfouryearsbeforeself.Text = "0.00";
                this.txt_deductionAmtfiveyearsbeforeself.Text = "0.00";
                this.txt_deductionAmtsixyearsbeforeself.Text = "0.00";
                this.txt_deductionAmttobecarriedfwself.Text = "0.00";
            }
        }
        private void GetdeductionAmountSpouse()
        {
            if (this.cmb_deductionAmountPercentSpouse.SelectedIndex > 0)
            {
                if (this.cmb_deductionAmountPercentSpouse.SelectedIndex == 1)
                {
                    this.txt_deductionAmountSpouse.Text = Math.Round((((this.SetDoubleValue(this.txt_SureAllowance_amtelispouse.Text) * 50) / 100)), MidpointRounding.AwayFromZero).ToString("#,###,###0").ToString();
                    this.txt_deductionFromTotalAmountSpouse.Text = Math.Round((((this.SetDoubleValue(this.txt_SureAllowance_amttotaldeductspouse.Text) * 50) / 100)), MidpointRounding.AwayFromZero).ToString("#,###,###0").ToString();
                    this.txt_deductionAmtoneyearsbeforespouse.Text = Math.Round((((this.SetDoubleValue(this.txt_SureAllowance_amtoneyearbeforespouse.Text) * 50) / 100)), MidpointRounding.AwayFromZero).ToString("#,###,###0").ToString();
                    this.txt_deductionAmttwoyearsbeforespouse.Text = Math.Round((((this.SetDoubleValue(this.txt_SureAllowance_amttwoyearsbeforespouse.Text) * 50) / 100)), MidpointRounding.AwayFromZero).ToString("#,###,###0").ToString();
                    this.txt_deductionAmtthreeyearsbeforespouse.Text = Math.Round((((this.SetDoubleValue(this.txt_SureAllowance_amtthreeyearsbeforespouse.Text) * 50) / 100)), MidpointRounding.AwayFromZero).ToString("#,###,###0").ToString();
                    this.txt_deductionAmtfouryearsbeforespouse.Text = Math.Round((((this.SetDoubleValue(this.txt_SureAllowance_amtfouryearsbeforespouse.Text) * 50) / 100)), MidpointRounding.AwayFromZero).ToString("#,###,###0").ToString();
                    this.txt_deductionAmtfiveyearsbeforespouse.Text = Math.Round((((this.SetDoubleValue(this.txt_SureAllowance_amtfiveyearsbeforespouse.Text) * 50) / 100)), MidpointRounding.AwayFromZero).ToString("#,###,###0").ToString();
                    this.txt_deductionAmtsixyearsbeforespouse.Text = Math.Round((((this.SetDoubleValue(this.txt_SureAllowance_amtsixyearsbeforespouse.Text) * 50) / 100)), MidpointRounding.AwayFromZero).ToString("#,###,###0").ToString();
                    this.txt_deductionAmttobecarriedfwspouse.Text = Math.Round((((this.SetDoubleValue(this.txt_SureAllowance_amttobecarriedfwspouse.Text) * 50) / 100)), MidpointRounding.AwayFromZero).ToString("#,###,###0").ToString();
                }
                else if (this.cmb_deductionAmountPercentSpouse.SelectedIndex == 2)
                {
                    this.txt_deductionAmountSpouse.Text = Math.Round((((this.SetDoubleValue(this.txt_SureAllowance_amtelispouse.Text) * 87.5) / 100)), MidpointRounding.AwayFromZero).ToString("#,###,###0").ToString();
                    this.txt_deductionFromTotalAmountSpouse.Text = Math.Round((((this.SetDoubleValue(this.txt_SureAllowance_amttotaldeductspouse.Text) * 87.5) / 100)), MidpointRounding.AwayFromZero).ToString("#,###,###0").ToString();
                    this.txt_deductionAmtoneyearsbeforespouse.Text = Math.Round((((this.SetDoubleValue(this.txt_SureAllowance_amtoneyearbeforespouse.Text) * 87.5) / 100)), MidpointRounding.AwayFromZero).ToString("#,###,###0").ToString();
                    this.txt_deductionAmttwoyearsbeforespouse.Text = Math.Round((((this.SetDoubleValue(this.txt_SureAllowance_amttwoyearsbeforespouse.Text) * 87.5) / 100)), MidpointRounding.AwayFromZero).ToString("#,###,###0").ToString();
                    this.txt_deductionAmtthreeyearsbeforespouse.Text = Math.Round((((this.SetDoubleValue(this.txt_SureAllowance_amtthreeyearsbeforespouse.Text) * 87.5) / 100)), MidpointRounding.AwayFromZero).ToString("#,###,###0").ToString();
                    this.txt_deductionAmtfouryearsbeforespouse.Text = Math.Round((((this.SetDoubleValue(this.txt_SureAllowance_amtfouryearsbeforespouse.Text) * 87.5) / 100)), MidpointRounding.AwayFromZero).ToString("#,###,###0").ToString();
                    this.txt_deductionAmtfiveyearsbeforespouse.Text = Math.Round((((this.SetDoubleValue(this.txt_SureAllowance_amtfiveyearsbeforespouse.Text) * 87.5) / 100)), MidpointRounding.AwayFromZero).ToString("#,###,###0").ToString();
                    this.txt_deductionAmtsixyearsbeforespouse.Text = Math.Round((((this.SetDoubleValue(this.txt_SureAllowance_amtsixyearsbeforespouse.Text) * 87.5) / 100)), MidpointRounding.AwayFromZero).ToString("#,###,###0").ToString();
                    this.txt_deductionAmttobecarriedfwspouse.Text = Math.Round((((this.SetDoubleValue(this.txt_SureAllowance_amttobecarriedfwspouse.Text) * 87.5) / 100)), MidpointRounding.AwayFromZero).ToString("#,###,###0").ToString();
                }
                else if (this.cmb_deductionAmountPercentSpouse.SelectedIndex == 3)
                {
                    this.txt_deductionAmountSpouse.Text = Math.Round((((this.SetDoubleValue(this.txt_SureAllowance_amtelispouse.Text) * 125) / 100)), MidpointRounding.AwayFromZero).ToString("#,###,###0").ToString();
                    this.txt_deductionFromTotalAmountSpouse.Text = Math.Round((((this.SetDoubleValue(this.txt_SureAllowance_amttotaldeductspouse.Text) * 125) / 100)), MidpointRounding.AwayFromZero).ToString("#,###,###0").ToString();
                    this.txt_deductionAmtoneyearsbeforespouse.Text = Math.Round((((this.SetDoubleValue(this.txt_SureAllowance_amtoneyearbeforespouse.Text) * 125) / 100)), MidpointRounding.AwayFromZero).ToString("#,###,###0").ToString();
                    this.txt_deductionAmttwoyearsbeforespouse.Text = Math.Round((((this.SetDoubleValue(this.txt_SureAllowance_amttwoyearsbeforespouse.Text) * 125) / 100)), MidpointRounding.AwayFromZero).ToString("#,###,###0").ToString();
                    this.txt_deductionAmtthreeyearsbeforespouse.Text = Math.Round((((this.SetDoubleValue(this.txt_SureAllowance_amtthreeyearsbeforespouse.Text) * 125) / 100)), MidpointRounding.AwayFromZero).ToString("#,###,###0").ToString();
                    this.txt_deductionAmtfouryearsbeforespouse.Text = Math.Round((((this.SetDoubleValue(this.txt_SureAllowance_amtfouryearsbeforespouse.Text) * 125) / 100)), MidpointRounding.AwayFromZero).ToString("#,###,###0").ToString();
                    this.txt_deductionAmtfiveyearsbeforespouse.Text = Math.Round((((this.SetDoubleValue(this.txt_SureAllowance_amtfiveyearsbeforespouse.Text) * 125) / 100)), MidpointRounding.AwayFromZero).ToString("#,###,###0").ToString();
                    this.txt_deductionAmtsixyearsbeforespouse.Text = Math.Round((((this.SetDoubleValue(this.txt_SureAllowance_amtsixyearsbeforespouse.Text) * 125) / 100)), MidpointRounding.AwayFromZero).ToString("#,###,###0").ToString();
                    this.txt_deductionAmttobecarriedfwspouse.Text = Math.Round((((this.SetDoubleValue(this.txt_SureAllowance_amttobecarriedfwspouse.Text) * 125) / 100)), MidpointRounding.AwayFromZero).ToString("#,###,###0").ToString();
                }
                else
                {
                    this.txt_deductionAmountSpouse.Text = "0.00";
                    this.txt_deductionFromTotalAmountSpouse.Text = "0.00";
                    this.txt_deductionAmtoneyearsbeforespouse.Text = "0.00";
                    this.txt_deductionAmttwoyearsbeforespouse.Text = "0.00";
                    this.txt_deductionAmtthreeyearsbeforespouse.Text = "0.00";
                    this.txt_deductionAmtfouryearsbeforespouse.Text = "0.00";
                    this.txt_deductionAmtfiveyearsbeforespouse.Text = "0.00";
                    this.txt_deductionAmtsixyearsbeforespouse.Text = "0.00";
                    this.txt_deductionAmttobecarriedfwspouse.Text = "0.00";
                }
            }
            else
            {
                this.txt_deductionAmountSpouse.Text = "0.00";
                this.txt_deductionFromTotalAmountSpouse.Text = "0.00";
                this.txt_deductionAmtoneyearsbeforespouse.Text = "0.00";
                this.txt_deductionAmttwoyearsbeforespouse.Text = "0.00";
                this.txt_deductionAmtthreeyearsbeforespouse.Text = "0.00";
                this.txt_deductionAmtfouryearsbeforespouse.Text = "0.00";
                this.txt_deductionAmtfiveyearsbeforespouse.Text = "0.00";
                this.txt_deductionAmtsixyearsbeforespouse.Text = "0.00";
                this.txt_deductionAmttobecarriedfwspouse.Text = "0.00";
            }
        }
        private void cmb_deductionAmountPercentSelf_Spin(object sender, DevExpress.XtraEditors.Controls.SpinEventArgs e)
        {
            e.Handled = true;
        }

        private void cmb_deductionAmountPercentSpouse_Spin(object sender, DevExpress.XtraEditors.Controls.SpinEventArgs e)
        {
            e.Handled = true;
        }

        private void txt_deductionFromTotalAmountSpouse_TextChanged(object sender, EventArgs e)
        {
            this.boolChange = true;
        }

        private void txt_deductionFromTotalAmountSelf_TextChanged(object sender, EventArgs e)
        {
            this.boolChange = true;
        }

        private void txt_deductionAmountSpouse_TextChanged(object sender, EventArgs e)
        {
            this.boolChange = true;
        }

        private void txt_deductionAmountSelf_TextChanged(object sender, EventArgs e)
        {
            this.boolChange = true;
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
    }
}
