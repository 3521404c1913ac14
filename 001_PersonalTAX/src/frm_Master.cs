/*
 * Base form for the application's other forms: it sets shared window defaults, turns Enter and the
 * arrow keys into focus moves, closes on Escape and saves its dimensions when closed. During
 * construction it also sets the window icon and the static BriteRel settings from the assembly's
 * company attribute. KeyPreview is on, so these key handlers run on the form before the focused
 * control sees the key. Any exception raised inside the key handling is swallowed, so a keystroke
 * never surfaces an error to the user.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Reflection;


namespace Personal_TAX
{
	public class frm_Master : Form
	{
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components;

		public frm_Master()
		{
			// Required for Windows Form Designer support
            InitializeComponent();
            // Runs after InitializeComponent so its icon replaces the designer icon; every derived
            // form's construction also resets the shared BriteRel settings.
            GetAssembly(); 
		}


		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// Child components are released only on an explicit Dispose, not on the finalizer
			// path.
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frm_Master));

            this.SuspendLayout();
            //
            // frm_Master
            //
            this.AutoScaleBaseSize = new System.Drawing.Size(5, 14);
            this.ClientSize = new System.Drawing.Size(292, 273);
            this.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.Name = "frm_Master";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Master Form";
            this.Closed += new System.EventHandler(this.frm_Master_Closed);
            this.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.frm_Master_KeyPress);
            this.HelpRequested += new System.Windows.Forms.HelpEventHandler(this.frm_Master_HelpRequested);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frm_Master_KeyDown);
            this.ResumeLayout(false);

		}
		#endregion

		#region event_Handlers

		private void frm_Master_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
		{
		}

		private void frm_Master_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			try
			{
				// Enter acts as Tab only in text-like editors, matched by exact type name, so a
				// subclass with a different name does not match.
				if (e.KeyData == Keys.Enter)
				{
                    if (this.ActiveControl.GetType().Name == "RichTextBox" ||
                        this.ActiveControl.GetType().Name == "TextBox" || this.ActiveControl.GetType().Name == "TextBoxMaskBox" ||
                        this.ActiveControl.GetType().Name == "MemoEdit" || this.ActiveControl.GetType().Name == "ComboBox" ||  this.ActiveControl.GetType().Name == "ComboBoxEdit" ||
                        this.ActiveControl.GetType().Name == "CheckEdit" || this.ActiveControl.GetType().Name == "HtmlEditor")
					{
                        if (this.ActiveControl.Parent.ToString() != "DevExpress.XtraEditors.MemoEdit" && sender.GetType().Name.ToString() != "frm_PasswordDlg")
						{
							this.ProcessTabKey(true);
						}
					}
				}

                    // Up and Down move focus forward and backward, except in controls that use the
                    // arrow keys themselves, such as grids, lists, trees, combos and memos; this
                    // check also guards against a null active control.
                    if (this.ActiveControl != null && this.ActiveControl.GetType().Name != "GridControl" && this.ActiveControl.GetType().Name != "ComboBox" &&
                    this.ActiveControl.GetType().Name != "NumericUpDown" && this.ActiveControl.GetType().Name != "ComboBoxEdit" && this.ActiveControl.GetType().Name != "TreeView" && this.ActiveControl.GetType().Name != "ListBox" && this.ActiveControl.GetType().Name != "ListView" &&
                    this.ActiveControl.GetType().Name != "RichTextBox" && this.ActiveControl.GetType().Name != "MemoEdit" && this.ActiveControl.GetType().Name != "HtmlEditor" && this.ActiveControl.GetType().Name != "CheckedListBox")
                {

                    // Inside frm_NewClientDlg, masked text boxes keep their arrow keys; this early
                    // return also skips the Escape check below, so Escape does not close that
                    // dialog from such a box.
                    if (sender.GetType().Name.ToString() == "frm_NewClientDlg" && this.ActiveControl.GetType().Name == "TextBoxMaskBox")
                    {
                        return;
                    }
                    if (e.KeyData == System.Windows.Forms.Keys.Down)
                    {
                        this.ProcessTabKey(true);

                    }
                    if (e.KeyData == System.Windows.Forms.Keys.Up)
                    {
                        this.ProcessTabKey(false);
                    }


                }
                // Escape closes any derived form, which raises Closed and so saves the dimensions
                // unless BriteRel.Validate is set.
                if (e.KeyData == (System.Windows.Forms.Keys.Escape))
                {
                    this.Close();
                }
            }
            catch
			{
			}
		}

		private void frm_Master_Closed(object sender, System.EventArgs e)
		{
            // Dimensions are not saved while BriteRel.Validate is set.
            if (BriteRel.Validate == true)
                return;

            SaveFrmDimensions objSaveFrmDim = new SaveFrmDimensions();
            objSaveFrmDim.SaveParameters(this);   
		}

		private void frm_Master_HelpRequested(object sender, System.Windows.Forms.HelpEventArgs hlpevent)
		{
			// Marking the request handled stops it from bubbling to parent controls, so F1 does
			// nothing here.
			hlpevent.Handled = true;
		}
        #endregion
        #region Executable Information
        private void GetAssembly()
        {
            //Retrieve the Assembly attribute value from this class's Assembly.
            object[] attributes = System.Reflection.Assembly.GetExecutingAssembly().GetCustomAttributes(
                        typeof(System.Reflection.AssemblyCompanyAttribute), false);

            //Create the object to store attribute value.
            AssemblyCompanyAttribute assemblyCompanyAttribute = null;

            // Only the first company attribute is used. GetExecutingAssembly returns the assembly
            // that holds frm_Master, so forms derived in other assemblies still read this
            // assembly's company.
            if (attributes.Length > 0) assemblyCompanyAttribute =
                                 attributes[0] as AssemblyCompanyAttribute;


            // An exact, case-sensitive match on the company string picks the icon and the registry
            // root; any other company value takes the else branch.
            if (assemblyCompanyAttribute.Company == "MELRILIX")
            {
                this.Icon = global::Personal_TAX.Properties.Resources.iconSmall;
                BriteRel.MELRILIXVersion = true;
                BriteRel.REG_KEY = "Software\\MELRILIX\\Personal Tax\\";
                BriteRel.PreRelease = false;
                
            }
            else
            {
                this.Icon = global::Personal_TAX.Properties.Resources.PTax_BrightLogo;
                BriteRel.MELRILIXVersion = false;
                BriteRel.REG_KEY = "Software\\Relate Software\\Personal Tax\\";
                BriteRel.PreRelease = false;
            }

            // These values are set whichever branch ran.
            BriteRel.SchemaYear = 2025;
            BriteRel.UseEsigning = false;


        }
        #endregion

    }
}
