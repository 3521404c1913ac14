using System;
using System.Diagnostics.CodeAnalysis;
using System.Drawing;
using System.Windows.Forms;

using DevExpress.XtraEditors;

namespace Personal_TAX
{
	public partial class frmCapitalGains : frm_Master
	{
		public void ChangeThemeLilian()
		{
			((XtraScrollableControl)this.panelControl5).Appearance.BackColor = Color.FromArgb(239, 252, 255);
			((XtraScrollableControl)this.panelControl5).Appearance.BackColor2 = Color.FromArgb(185, 223, 248);
			((XtraScrollableControl)this.panelControl5).Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
			((XtraScrollableControl)this.panelControl5).Appearance.Options.UseBackColor = true;

			((XtraScrollableControl)this.panelControl2).Appearance.BackColor = Color.FromArgb(239, 252, 255);
			((XtraScrollableControl)this.panelControl2).Appearance.BackColor2 = Color.FromArgb(185, 223, 248);
			((XtraScrollableControl)this.panelControl2).Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
			((XtraScrollableControl)this.panelControl2).Appearance.Options.UseBackColor = true;

			((XtraScrollableControl)this.panelControl4).Appearance.BackColor = Color.FromArgb(239, 252, 255);
			((XtraScrollableControl)this.panelControl4).Appearance.BackColor2 = Color.FromArgb(185, 223, 248);
			((XtraScrollableControl)this.panelControl4).Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
			((XtraScrollableControl)this.panelControl4).Appearance.Options.UseBackColor = true;

			((XtraScrollableControl)this.panelControl3).Appearance.BackColor = Color.FromArgb(239, 252, 255);
			((XtraScrollableControl)this.panelControl3).Appearance.BackColor2 = Color.FromArgb(185, 223, 248);
			((XtraScrollableControl)this.panelControl3).Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
			((XtraScrollableControl)this.panelControl3).Appearance.Options.UseBackColor = true;
		}

		public void ChangeThemeLiquidSky()
		{
			((XtraScrollableControl)this.panelControl5).Appearance.BackColor = Color.FromArgb(234, 252, 255);
			((XtraScrollableControl)this.panelControl5).Appearance.BackColor2 = Color.FromArgb(154, 213, 248);
			((XtraScrollableControl)this.panelControl5).Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
			((XtraScrollableControl)this.panelControl5).Appearance.Options.UseBackColor = true;

			((XtraScrollableControl)this.panelControl2).Appearance.BackColor = Color.FromArgb(234, 252, 255);
			((XtraScrollableControl)this.panelControl2).Appearance.BackColor2 = Color.FromArgb(154, 213, 248);
			((XtraScrollableControl)this.panelControl2).Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
			((XtraScrollableControl)this.panelControl2).Appearance.Options.UseBackColor = true;

			((XtraScrollableControl)this.panelControl4).Appearance.BackColor = Color.FromArgb(234, 252, 255);
			((XtraScrollableControl)this.panelControl4).Appearance.BackColor2 = Color.FromArgb(154, 213, 248);
			((XtraScrollableControl)this.panelControl4).Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
			((XtraScrollableControl)this.panelControl4).Appearance.Options.UseBackColor = true;

			((XtraScrollableControl)this.panelControl3).Appearance.BackColor = Color.FromArgb(234, 252, 255);
			((XtraScrollableControl)this.panelControl3).Appearance.BackColor2 = Color.FromArgb(154, 213, 248);
			((XtraScrollableControl)this.panelControl3).Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
			((XtraScrollableControl)this.panelControl3).Appearance.Options.UseBackColor = true;
		}

		public void ChangeThemeLondonLiquidSky()
		{
			((XtraScrollableControl)this.panelControl5).Appearance.BackColor = Color.FromArgb(237, 240, 253);
			((XtraScrollableControl)this.panelControl5).Appearance.BackColor2 = Color.FromArgb(166, 181, 201);
			((XtraScrollableControl)this.panelControl5).Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
			((XtraScrollableControl)this.panelControl5).Appearance.Options.UseBackColor = true;

			((XtraScrollableControl)this.panelControl2).Appearance.BackColor = Color.FromArgb(237, 240, 253);
			((XtraScrollableControl)this.panelControl2).Appearance.BackColor2 = Color.FromArgb(166, 181, 201);
			((XtraScrollableControl)this.panelControl2).Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
			((XtraScrollableControl)this.panelControl2).Appearance.Options.UseBackColor = true;

			((XtraScrollableControl)this.panelControl4).Appearance.BackColor = Color.FromArgb(237, 240, 253);
			((XtraScrollableControl)this.panelControl4).Appearance.BackColor2 = Color.FromArgb(166, 181, 201);
			((XtraScrollableControl)this.panelControl4).Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
			((XtraScrollableControl)this.panelControl4).Appearance.Options.UseBackColor = true;

			((XtraScrollableControl)this.panelControl3).Appearance.BackColor = Color.FromArgb(237, 240, 253);
			((XtraScrollableControl)this.panelControl3).Appearance.BackColor2 = Color.FromArgb(166, 181, 201);
			((XtraScrollableControl)this.panelControl3).Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
			((XtraScrollableControl)this.panelControl3).Appearance.Options.UseBackColor = true;
		}

		public void ChangeThemeMoneyTwins()
		{
			((XtraScrollableControl)this.panelControl5).Appearance.BackColor = Color.FromArgb(155, 193, 236);
			((XtraScrollableControl)this.panelControl5).Appearance.BackColor2 = Color.FromArgb(184, 212, 242);
			((XtraScrollableControl)this.panelControl5).Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
			((XtraScrollableControl)this.panelControl5).Appearance.Options.UseBackColor = true;

			((XtraScrollableControl)this.panelControl2).Appearance.BackColor = Color.FromArgb(155, 193, 236);
			((XtraScrollableControl)this.panelControl2).Appearance.BackColor2 = Color.FromArgb(184, 212, 242);
			((XtraScrollableControl)this.panelControl2).Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
			((XtraScrollableControl)this.panelControl2).Appearance.Options.UseBackColor = true;

			((XtraScrollableControl)this.panelControl4).Appearance.BackColor = Color.FromArgb(155, 193, 236);
			((XtraScrollableControl)this.panelControl4).Appearance.BackColor2 = Color.FromArgb(184, 212, 242);
			((XtraScrollableControl)this.panelControl4).Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
			((XtraScrollableControl)this.panelControl4).Appearance.Options.UseBackColor = true;

			((XtraScrollableControl)this.panelControl3).Appearance.BackColor = Color.FromArgb(155, 193, 236);
			((XtraScrollableControl)this.panelControl3).Appearance.BackColor2 = Color.FromArgb(184, 212, 242);
			((XtraScrollableControl)this.panelControl3).Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
			((XtraScrollableControl)this.panelControl3).Appearance.Options.UseBackColor = true;
		}

		public void ChangeThemeOffice2003()
		{
			((XtraScrollableControl)this.panelControl5).Appearance.BackColor = Color.FromArgb(90, 132, 204);
			((XtraScrollableControl)this.panelControl5).Appearance.BackColor2 = Color.FromArgb(24, 58, 141);
			((XtraScrollableControl)this.panelControl5).Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
			((XtraScrollableControl)this.panelControl5).Appearance.Options.UseBackColor = true;

			((XtraScrollableControl)this.panelControl2).Appearance.BackColor = Color.FromArgb(90, 132, 204);
			((XtraScrollableControl)this.panelControl2).Appearance.BackColor2 = Color.FromArgb(24, 58, 141);
			((XtraScrollableControl)this.panelControl2).Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
			((XtraScrollableControl)this.panelControl2).Appearance.Options.UseBackColor = true;

			((XtraScrollableControl)this.panelControl4).Appearance.BackColor = Color.FromArgb(90, 132, 204);
			((XtraScrollableControl)this.panelControl4).Appearance.BackColor2 = Color.FromArgb(24, 58, 141);
			((XtraScrollableControl)this.panelControl4).Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
			((XtraScrollableControl)this.panelControl4).Appearance.Options.UseBackColor = true;

			((XtraScrollableControl)this.panelControl3).Appearance.BackColor = Color.FromArgb(90, 132, 204);
			((XtraScrollableControl)this.panelControl3).Appearance.BackColor2 = Color.FromArgb(24, 58, 141);
			((XtraScrollableControl)this.panelControl3).Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
			((XtraScrollableControl)this.panelControl3).Appearance.Options.UseBackColor = true;
		}

		public void ChangeThemeOffice2007Black()
		{
			((XtraScrollableControl)this.panelControl5).Appearance.BackColor = Color.FromArgb(237, 238, 239);
			((XtraScrollableControl)this.panelControl5).Appearance.BackColor2 = Color.FromArgb(195, 200, 206);
			((XtraScrollableControl)this.panelControl5).Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
			((XtraScrollableControl)this.panelControl5).Appearance.Options.UseBackColor = true;

			((XtraScrollableControl)this.panelControl2).Appearance.BackColor = Color.FromArgb(237, 238, 239);
			((XtraScrollableControl)this.panelControl2).Appearance.BackColor2 = Color.FromArgb(195, 200, 206);
			((XtraScrollableControl)this.panelControl2).Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
			((XtraScrollableControl)this.panelControl2).Appearance.Options.UseBackColor = true;

			((XtraScrollableControl)this.panelControl4).Appearance.BackColor = Color.FromArgb(237, 238, 239);
			((XtraScrollableControl)this.panelControl4).Appearance.BackColor2 = Color.FromArgb(195, 200, 206);
			((XtraScrollableControl)this.panelControl4).Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
			((XtraScrollableControl)this.panelControl4).Appearance.Options.UseBackColor = true;

			((XtraScrollableControl)this.panelControl3).Appearance.BackColor = Color.FromArgb(237, 238, 239);
			((XtraScrollableControl)this.panelControl3).Appearance.BackColor2 = Color.FromArgb(195, 200, 206);
			((XtraScrollableControl)this.panelControl3).Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
			((XtraScrollableControl)this.panelControl3).Appearance.Options.UseBackColor = true;
		}

		public void ChangeThemeOffice2007Blue()
		{
			((XtraScrollableControl)this.panelControl5).Appearance.BackColor = Color.FromArgb(224, 237, 255);
			((XtraScrollableControl)this.panelControl5).Appearance.BackColor2 = Color.FromArgb(178, 212, 255);
			((XtraScrollableControl)this.panelControl5).Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
			((XtraScrollableControl)this.panelControl5).Appearance.Options.UseBackColor = true;

			((XtraScrollableControl)this.panelControl2).Appearance.BackColor = Color.FromArgb(224, 237, 255);
			((XtraScrollableControl)this.panelControl2).Appearance.BackColor2 = Color.FromArgb(178, 212, 255);
			((XtraScrollableControl)this.panelControl2).Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
			((XtraScrollableControl)this.panelControl2).Appearance.Options.UseBackColor = true;

			((XtraScrollableControl)this.panelControl4).Appearance.BackColor = Color.FromArgb(224, 237, 255);
			((XtraScrollableControl)this.panelControl4).Appearance.BackColor2 = Color.FromArgb(178, 212, 255);
			((XtraScrollableControl)this.panelControl4).Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
			((XtraScrollableControl)this.panelControl4).Appearance.Options.UseBackColor = true;

			((XtraScrollableControl)this.panelControl3).Appearance.BackColor = Color.FromArgb(224, 237, 255);
			((XtraScrollableControl)this.panelControl3).Appearance.BackColor2 = Color.FromArgb(178, 212, 255);
			((XtraScrollableControl)this.panelControl3).Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
			((XtraScrollableControl)this.panelControl3).Appearance.Options.UseBackColor = true;
		}

		public void ChangeThemeOffice2007Silver()
		{
			((XtraScrollableControl)this.panelControl5).Appearance.BackColor = Color.FromArgb(244, 247, 247);
			((XtraScrollableControl)this.panelControl5).Appearance.BackColor2 = Color.FromArgb(221, 226, 233);
			((XtraScrollableControl)this.panelControl5).Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
			((XtraScrollableControl)this.panelControl5).Appearance.Options.UseBackColor = true;

			((XtraScrollableControl)this.panelControl2).Appearance.BackColor = Color.FromArgb(244, 247, 247);
			((XtraScrollableControl)this.panelControl2).Appearance.BackColor2 = Color.FromArgb(221, 226, 233);
			((XtraScrollableControl)this.panelControl2).Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
			((XtraScrollableControl)this.panelControl2).Appearance.Options.UseBackColor = true;

			((XtraScrollableControl)this.panelControl3).Appearance.BackColor = Color.FromArgb(244, 247, 247);
			((XtraScrollableControl)this.panelControl3).Appearance.BackColor2 = Color.FromArgb(221, 226, 233);
			((XtraScrollableControl)this.panelControl3).Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
			((XtraScrollableControl)this.panelControl3).Appearance.Options.UseBackColor = true;

			((XtraScrollableControl)this.panelControl4).Appearance.BackColor = Color.FromArgb(244, 247, 247);
			((XtraScrollableControl)this.panelControl4).Appearance.BackColor2 = Color.FromArgb(221, 226, 233);
			((XtraScrollableControl)this.panelControl4).Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
			((XtraScrollableControl)this.panelControl4).Appearance.Options.UseBackColor = true;
		}

		public void ChangeThemeStardust()
		{
			((XtraScrollableControl)this.panelControl5).Appearance.BackColor = Color.FromArgb(154, 170, 212);
			((XtraScrollableControl)this.panelControl5).Appearance.BackColor2 = Color.FromArgb(251, 252, 253);
			((XtraScrollableControl)this.panelControl5).Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
			((XtraScrollableControl)this.panelControl5).Appearance.Options.UseBackColor = true;

			((XtraScrollableControl)this.panelControl2).Appearance.BackColor = Color.FromArgb(154, 170, 212);
			((XtraScrollableControl)this.panelControl2).Appearance.BackColor2 = Color.FromArgb(251, 252, 253);
			((XtraScrollableControl)this.panelControl2).Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
			((XtraScrollableControl)this.panelControl2).Appearance.Options.UseBackColor = true;

			((XtraScrollableControl)this.panelControl4).Appearance.BackColor = Color.FromArgb(154, 170, 212);
			((XtraScrollableControl)this.panelControl4).Appearance.BackColor2 = Color.FromArgb(251, 252, 253);
			((XtraScrollableControl)this.panelControl4).Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
			((XtraScrollableControl)this.panelControl4).Appearance.Options.UseBackColor = true;

			((XtraScrollableControl)this.panelControl3).Appearance.BackColor = Color.FromArgb(154, 170, 212);
			((XtraScrollableControl)this.panelControl3).Appearance.BackColor2 = Color.FromArgb(251, 252, 253);
			((XtraScrollableControl)this.panelControl3).Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
			((XtraScrollableControl)this.panelControl3).Appearance.Options.UseBackColor = true;
		}

		public void ChangeThemeStyle3D()
		{
			((XtraScrollableControl)this.panelControl5).Appearance.BackColor = Color.FromArgb(90, 132, 204);
			((XtraScrollableControl)this.panelControl5).Appearance.BackColor2 = Color.FromArgb(24, 58, 141);
			((XtraScrollableControl)this.panelControl5).Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
			((XtraScrollableControl)this.panelControl5).Appearance.Options.UseBackColor = true;

			((XtraScrollableControl)this.panelControl2).Appearance.BackColor = Color.FromArgb(90, 132, 204);
			((XtraScrollableControl)this.panelControl2).Appearance.BackColor2 = Color.FromArgb(24, 58, 141);
			((XtraScrollableControl)this.panelControl2).Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
			((XtraScrollableControl)this.panelControl2).Appearance.Options.UseBackColor = true;

			((XtraScrollableControl)this.panelControl4).Appearance.BackColor = Color.FromArgb(90, 132, 204);
			((XtraScrollableControl)this.panelControl4).Appearance.BackColor2 = Color.FromArgb(24, 58, 141);
			((XtraScrollableControl)this.panelControl4).Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
			((XtraScrollableControl)this.panelControl4).Appearance.Options.UseBackColor = true;

			((XtraScrollableControl)this.panelControl3).Appearance.BackColor = Color.FromArgb(90, 132, 204);
			((XtraScrollableControl)this.panelControl3).Appearance.BackColor2 = Color.FromArgb(24, 58, 141);
			((XtraScrollableControl)this.panelControl3).Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
			((XtraScrollableControl)this.panelControl3).Appearance.Options.UseBackColor = true;
		}

		public void ChangeThemeUltraFlat()
		{
			((XtraScrollableControl)this.panelControl5).Appearance.BackColor = Color.FromArgb(90, 132, 204);
			((XtraScrollableControl)this.panelControl5).Appearance.BackColor2 = Color.FromArgb(24, 58, 141);
			((XtraScrollableControl)this.panelControl5).Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
			((XtraScrollableControl)this.panelControl5).Appearance.Options.UseBackColor = true;

			((XtraScrollableControl)this.panelControl2).Appearance.BackColor = Color.FromArgb(90, 132, 204);
			((XtraScrollableControl)this.panelControl2).Appearance.BackColor2 = Color.FromArgb(24, 58, 141);
			((XtraScrollableControl)this.panelControl2).Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
			((XtraScrollableControl)this.panelControl2).Appearance.Options.UseBackColor = true;

			((XtraScrollableControl)this.panelControl4).Appearance.BackColor = Color.FromArgb(90, 132, 204);
			((XtraScrollableControl)this.panelControl4).Appearance.BackColor2 = Color.FromArgb(24, 58, 141);
			((XtraScrollableControl)this.panelControl4).Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
			((XtraScrollableControl)this.panelControl4).Appearance.Options.UseBackColor = true;

			((XtraScrollableControl)this.panelControl3).Appearance.BackColor = Color.FromArgb(90, 132, 204);
			((XtraScrollableControl)this.panelControl3).Appearance.BackColor2 = Color.FromArgb(24, 58, 141);
			((XtraScrollableControl)this.panelControl3).Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
			((XtraScrollableControl)this.panelControl3).Appearance.Options.UseBackColor = true;
		}

		public void ChangeThemeXmas2008Blue()
		{
			((XtraScrollableControl)this.panelControl5).Appearance.BackColor = Color.FromArgb(224, 237, 255);
			((XtraScrollableControl)this.panelControl5).Appearance.BackColor2 = Color.FromArgb(181, 213, 255);
			((XtraScrollableControl)this.panelControl5).Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
			((XtraScrollableControl)this.panelControl5).Appearance.Options.UseBackColor = true;

			((XtraScrollableControl)this.panelControl2).Appearance.BackColor = Color.FromArgb(224, 237, 255);
			((XtraScrollableControl)this.panelControl2).Appearance.BackColor2 = Color.FromArgb(181, 213, 255);
			((XtraScrollableControl)this.panelControl2).Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
			((XtraScrollableControl)this.panelControl2).Appearance.Options.UseBackColor = true;

			((XtraScrollableControl)this.panelControl4).Appearance.BackColor = Color.FromArgb(224, 237, 255);
			((XtraScrollableControl)this.panelControl4).Appearance.BackColor2 = Color.FromArgb(181, 213, 255);
			((XtraScrollableControl)this.panelControl4).Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
			((XtraScrollableControl)this.panelControl4).Appearance.Options.UseBackColor = true;

			((XtraScrollableControl)this.panelControl3).Appearance.BackColor = Color.FromArgb(224, 237, 255);
			((XtraScrollableControl)this.panelControl3).Appearance.BackColor2 = Color.FromArgb(181, 213, 255);
			((XtraScrollableControl)this.panelControl3).Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
			((XtraScrollableControl)this.panelControl3).Appearance.Options.UseBackColor = true;
		}

		private void DisabledCurrentYearDetails()
		{
			pnl_ClaimReliefSpouse.Enabled = false;
			pnl_DetailsofAssets.Enabled = false;
			pnl_NetChargeableGain1stJan.Enabled = false;
			pnl_NetChargeableGain1stOct.Enabled = false;
		}

		private void txt_agricultural_cy_KeyPress(object sender, KeyPressEventArgs e)
		{
			if (e.KeyChar.ToString() == "-")
			{
				e.Handled = true;
			}
		}

		private void medit_otherspecify_cy_KeyDown(object sender, KeyEventArgs e)
		{
		}

		private void medit_otherspecifyspouse_cy_KeyDown(object sender, KeyEventArgs e)
		{
		}

		private void medit_otherspecify_cy_KeyPress(object sender, KeyPressEventArgs e)
		{
		}

		private void medit_otherspecify_cy_Enter(object sender, EventArgs e)
		{
			medit_otherspecify_cy.DeselectAll();
			medit_otherspecify_cy.SelectionStart = medit_otherspecify_cy.Text.Length + 1;
		}
	}
}
