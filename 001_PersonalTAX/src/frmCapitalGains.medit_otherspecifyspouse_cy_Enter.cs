using System;

namespace Personal_TAX {
    partial class frmCapitalGains {
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Statement Leave Enter

        private void medit_otherspecifyspouse_cy_Enter(object sender, EventArgs e)
        {
            medit_otherspecifyspouse_cy.DeselectAll();
            medit_otherspecifyspouse_cy.SelectionStart = medit_otherspecifyspouse_cy.Text.Length + 1;
        }

        #endregion

        #region Statement TextChanged

        /// <summary>
        /// Use to sum up the net of all the chargeable gain values for self
        /// </summary>
        private void SumNetChargeableGainSelf()
        {
            double doublchargegainalowrtself = 0;
            double doublchargegainahighrtself = 0;
            double doublchargegainblowrtself = 0;
            double doublchargegainblowt22self = 0;
            double doublchargegainbhighrtself = 0;
            double dblSum = 0;

            //first, convert everything string into double value
            doublchargegainalowrtself = SetDoubleValue(txt_chargegainalowrtself_cy.Text.Trim());
            doublchargegainahighrtself = SetDoubleValue(txt_chargegainahighrtself_cy.Text.Trim());
            doublchargegainblowrtself = SetDoubleValue(txt_chargegainblowrtself_cy.Text.Trim());
            doublchargegainblowt22self = SetDoubleValue(txt_chargegainblowt22self_cy.Text.Trim());
            doublchargegainbhighrtself = SetDoubleValue(txt_chargegainbhighrtself_cy.Text.Trim());
            
            //start to sum up the value for those above entry
            dblSum = doublchargegainalowrtself + doublchargegainahighrtself + doublchargegainblowrtself + doublchargegainblowt22self + doublchargegainbhighrtself;

            //display the result of net chargeable gain for self
            txt_chargeablegainself_cy.EditValue = dblSum;
        }

        /// <summary>
        /// Use to sum up the net of all the chargeable gain values for spouse
        /// </summary>
        private void SumNetChargeableGainSpouse()
        {
            double doublchargegainalowrtspouse = 0;
            double doublchargegainahighrtspouse = 0;
            double doublchargegainblowrtspouse = 0;
            double doublchargegainblowt22spouse = 0;
            double doublchargegainbhighrtspouse = 0;
            double dblSum = 0;

            //first, convert everything string into double value
            doublchargegainalowrtspouse = SetDoubleValue(txt_chargegainalowrtspouse_cy.Text.Trim());
            doublchargegainahighrtspouse = SetDoubleValue(txt_chargegainahighrtspouse_cy.Text.Trim());
            doublchargegainblowrtspouse = SetDoubleValue(txt_chargegainblowrtspouse_cy.Text.Trim());
            doublchargegainblowt22spouse = SetDoubleValue(txt_chargegainblowt22spouse_cy.Text.Trim());
            doublchargegainbhighrtspouse = SetDoubleValue(txt_chargegainbhighrtspouse_cy.Text.Trim());

            //start to sum up the value for those above entry
            dblSum = doublchargegainalowrtspouse + doublchargegainahighrtspouse + doublchargegainblowrtspouse + doublchargegainblowt22spouse + doublchargegainbhighrtspouse;

            //display the result of net chargeable gain for spouse
            txt_chargeablegainspouse_cy.EditValue = dblSum;
        }

        private void txt_chargegainalowrtself_cy_TextChanged(object sender, EventArgs e) {
            boolChange = true; SumNetChargeableGainSelf();      //summary up the net chargeable gain self
        }

        private void txt_chargegainahighrtself_cy_TextChanged(object sender, EventArgs e) {
            boolChange = true; SumNetChargeableGainSelf();      //summary up the net chargeable gain self
        }

        private void txt_chargegainblowrtself_cy_TextChanged(object sender, EventArgs e) {
            boolChange = true; SumNetChargeableGainSelf();      //summary up the net chargeable gain self
        }

        private void txt_chargegainblowt22self_cy_TextChanged(object sender, EventArgs e) {
            boolChange = true; SumNetChargeableGainSelf();      //summary up the net chargeable gain self
        }

        private void txt_chargegainbhighrtself_cy_TextChanged(object sender, EventArgs e) {
            boolChange = true; SumNetChargeableGainSelf();      //summary up the net chargeable gain self
        }

        private void txt_chargegainalowrtspouse_cy_TextChanged(object sender, EventArgs e) {
            boolChange = true; SumNetChargeableGainSpouse();    //summary up the net chargeable gain spouse
        }

        private void txt_chargegainahighrtspouse_cy_TextChanged(object sender, EventArgs e) {
            boolChange = true; SumNetChargeableGainSpouse();    //summary up the net chargeable gain spouse
        }

        private void txt_chargegainblowrtspouse_cy_TextChanged(object sender, EventArgs e) {
            boolChange = true; SumNetChargeableGainSpouse();    //summary up the net chargeable gain spouse
        }

        private void txt_chargegainblowt22spouse_cy_TextChanged(object sender, EventArgs e) {
            boolChange = true; SumNetChargeableGainSpouse();    //summary up the net chargeable gain spouse
        }

        private void txt_chargegainbhighrtspouse_cy_TextChanged(object sender, EventArgs e) {
            boolChange = true; SumNetChargeableGainSpouse();    //summary up the net chargeable gain spouse
        }

        #endregion
    }
}
