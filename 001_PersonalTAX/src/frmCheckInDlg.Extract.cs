/*
 * Pulls one XML file out of the archive whose path is typed into txt_FileName, writes it under the
 * user's local application data folder, and returns the written path or an empty string. Each
 * public method checks the trimmed name's suffix: "ptax" for the plain variants and "ptenc" for
 * the WithKey ones. On a mismatch it shows a message and returns focus to the text box; otherwise
 * it passes the path and folder to the private overload with the same name. The shown private
 * overloads read the archive with SharpZipLib, skip a fixed number of leading entries, and copy
 * the first later .xml entry that IsEntryInFolder keeps inside the folder. The WithKey overloads
 * then replace that copy with its text decrypted by Key, and the closing handler deletes the file
 * named by strXMLFileName.
 */
using System;
using System.ComponentModel;
using System.IO;
using System.Windows.Forms;
using DevExpress.XtraTreeList.Nodes ;
using DevExpress.XtraNavBar;
using ICSharpCode.SharpZipLib.Zip;
using System.Security.Cryptography;

namespace Personal_TAX
{
	public partial class frmCheckInDlg : frm_Master
	{
        #region Methods

        /// <summary>
        /// Returns the path produced by the private Extract overload for the name in txt_FileName,
        /// or an empty string when the name is rejected. Callers can tell success from failure only
        /// by that empty string, because the private overload also returns one on any extraction
        /// error.
        /// </summary>
        public string Extract()
        {
            string strFileExt = "", strPath, strXMLString;
            // The last four characters of the trimmed name must be exactly "ptax", compared
            // case-sensitively and without the dot. "Return.ptax" passes, while "Return.PTAX" does
            // not. A name shorter than four characters is taken whole and so fails the
            // comparison.
            strFileExt = (((txt_FileName.Text.ToString().Trim()).
                Substring(Math.Max(txt_FileName.Text.ToString().Trim().Length - 4, 0))));
            // The target folder is the per-user local application data folder, and the private
            // overloads place the entry directly under it using the entry's own relative name.
            strPath = Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData);            

            if (strFileExt == "ptax")
            {
                strXMLString = Extract(txt_FileName.Text.ToString().Trim(), strPath);
            }
            else            
            {
                // On the rejection path the user sees a message, the cursor goes back to the name
                // box, and the archive is never opened.
                RelateMessage.MsgInformation("Not a valid file.");
                RelateFunctions.SetFocus(txt_FileName);

                strXMLString = "";
            }
            return strXMLString;
        }

        /// <summary>
        /// Works like Extract for encrypted returns: the name must end in "ptenc", and Key is
        /// passed to the private ExtractWithKey, which decrypts the extracted XML in place.
        /// </summary>
        public string ExtractWithKey(String Key)
        {
            string strFileExt = "", strPath, strXMLString;
            // Unlike the Math.Max form in Extract, this takes Length - 5 directly, so the trimmed
            // name must have at least five characters; a shorter one makes Substring throw
            // ArgumentOutOfRangeException before any message appears. For example "a.ptenc" gives
            // "ptenc" and passes, while "a.ptax" gives ".ptax" and is rejected.
            strFileExt = (((txt_FileName.Text.ToString().Trim()).
                Substring(txt_FileName.Text.ToString().Trim().Length - 5, 5)));
            strPath = Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData);

            if (strFileExt == "ptenc")
            {
                // Key is not checked here; it is passed unchanged to the decrypting overload.
                strXMLString = ExtractWithKey(txt_FileName.Text.ToString().Trim(), strPath,Key);
            }
            else
            {
                RelateMessage.MsgInformation("Not a valid file.");
                RelateFunctions.SetFocus(txt_FileName);

                strXMLString = "";
            }
            return strXMLString;
        }

        /// <summary>
        /// Like Extract, but the private Extract1 it calls skips the archive's first entry, so this
        /// returns the first qualifying XML entry found from the second entry onward.
        /// </summary>
        public string Extract1()
        {
            string strFileExt = "", strPath, strXMLString;
            // Uses the same Math.Max guard as Extract, so a name shorter than four characters is
            // rejected with a message instead of throwing.
            strFileExt = (((txt_FileName.Text.ToString().Trim()).
                Substring(Math.Max(txt_FileName.Text.ToString().Trim().Length - 4, 0))));
            strPath = Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData);

            if (strFileExt == "ptax")
            {
                strXMLString = Extract1(txt_FileName.Text.ToString().Trim(), strPath  );
            }
            else
            {
                RelateMessage.MsgInformation("Not a valid file.");
                RelateFunctions.SetFocus(txt_FileName);

                strXMLString = "";
            }
            return strXMLString;
        }

        /// <summary>
        /// Encrypted counterpart of Extract1: it checks for "ptenc" and passes Key to the private
        /// Extract1WithKey, which skips the first entry and decrypts what it extracts.
        /// </summary>
        public string Extract1WithKey(String Key)
        {
            string strFileExt = "", strPath, strXMLString;
            // Same five-character minimum as ExtractWithKey, since Length - 5 is used without a
            // guard.
            strFileExt = (((txt_FileName.Text.ToString().Trim()).
                Substring(txt_FileName.Text.ToString().Trim().Length - 5, 5)));
            strPath = Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData);

            if (strFileExt == "ptenc")
            {
                strXMLString = Extract1WithKey(txt_FileName.Text.ToString().Trim(), strPath, Key);
            }
            else
            {
                RelateMessage.MsgInformation("Not a valid file.");
                RelateFunctions.SetFocus(txt_FileName);

                strXMLString = "";
            }
            return strXMLString;
        }

        /// <summary>
        /// Passes the name to the private Extract2, which skips the first two archive entries
        /// before it looks for an XML entry.
        /// </summary>
        public string Extract2()
        {
            string strFileExt = "", strPath, strXMLString;
            // The suffix is taken with Length - 4 and no Math.Max guard, so the trimmed name needs
            // at least four characters or Substring throws ArgumentOutOfRangeException. For
            // example "x.ptax" yields "ptax" and is accepted.
            strFileExt = (((txt_FileName.Text.ToString().Trim()).
                Substring(txt_FileName.Text.ToString().Trim().Length - 4, 4)));
            strPath = Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData);

            if (strFileExt == "ptax")
            {
                strXMLString = Extract2(txt_FileName.Text.ToString().Trim(), strPath);
            }
            else
            {
                RelateMessage.MsgInformation("Not a valid file.");
                RelateFunctions.SetFocus(txt_FileName);

                strXMLString = "";
            }
            return strXMLString;
        }

        /// <summary>
        /// Checks for "ptenc" and passes Key to the private Extract2WithKey, which skips two
        /// entries and decrypts the extracted XML.
        /// </summary>
        public string Extract2WithKey(String Key)
        {
            string strFileExt = "", strPath, strXMLString;
            strFileExt = (((txt_FileName.Text.ToString().Trim()).
                Substring(txt_FileName.Text.ToString().Trim().Length - 5, 5)));
            strPath = Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData);

            if (strFileExt == "ptenc")
            {
                strXMLString = Extract2WithKey(txt_FileName.Text.ToString().Trim(), strPath, Key);
            }
            else
            {
                RelateMessage.MsgInformation("Not a valid file.");
                RelateFunctions.SetFocus(txt_FileName);

                strXMLString = "";
            }
            return strXMLString;
        }

        /// <summary>
        /// Passes the name to the private Extract3, which skips three leading entries. An archive
        /// with three or fewer entries leaves nothing to match, and the result is an empty string.
        /// </summary>
        public string Extract3()
        {
            string strFileExt = "", strPath, strXMLString;
            // The same four-character minimum as Extract2 applies here.
            strFileExt = (((txt_FileName.Text.ToString().Trim()).
                Substring(txt_FileName.Text.ToString().Trim().Length - 4, 4)));
            strPath = Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData);

            if (strFileExt == "ptax")
            {
                strXMLString = Extract3(txt_FileName.Text.ToString().Trim(), strPath);
            }
            else
            {
                RelateMessage.MsgInformation("Not a valid file.");
                RelateFunctions.SetFocus(txt_FileName);

                strXMLString = "";
            }
            return strXMLString;
        }

        /// <summary>
        /// Checks for "ptenc" and passes Key to the private Extract3WithKey, which skips three
        /// entries before it extracts and decrypts.
        /// </summary>
        public string Extract3WithKey(String Key)
        {
            string strFileExt = "", strPath, strXMLString;
            strFileExt = (((txt_FileName.Text.ToString().Trim()).
                Substring(txt_FileName.Text.ToString().Trim().Length - 5, 5)));
            strPath = Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData);

            if (strFileExt == "ptenc")
            {
                strXMLString = Extract3WithKey(txt_FileName.Text.ToString().Trim(), strPath, Key);
            }
            else
            {
                RelateMessage.MsgInformation("Not a valid file.");
                RelateFunctions.SetFocus(txt_FileName);

                strXMLString = "";
            }
            return strXMLString;
        }

        /// <summary>
        /// Checks for "ptax" and returns whatever the two-argument Extract4 overload returns for
        /// the trimmed name and the local application data folder; a rejected name returns an empty
        /// string.
        /// </summary>
        public string Extract4()
        {
            string strFileExt = "", strPath, strXMLString;
            // Needs at least four characters in the trimmed name, as in Extract2.
            strFileExt = (((txt_FileName.Text.ToString().Trim()).
                Substring(txt_FileName.Text.ToString().Trim().Length - 4, 4)));
            strPath = Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData);

            if (strFileExt == "ptax")
            {
                strXMLString = Extract4(txt_FileName.Text.ToString().Trim(), strPath);
            }
            else
            {
                RelateMessage.MsgInformation("Not a valid file.");
                RelateFunctions.SetFocus(txt_FileName);

                strXMLString = "";
            }
            return strXMLString;
        }

        /// <summary>
        /// Checks for "ptenc" and returns the result of the three-argument Extract4WithKey
        /// overload, with Key passed unchanged.
        /// </summary>
        public string Extract4WithKey(String Key)
        {
            string strFileExt = "", strPath, strXMLString;
            strFileExt = (((txt_FileName.Text.ToString().Trim()).
                Substring(txt_FileName.Text.ToString().Trim().Length - 5, 5)));
            strPath = Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData);

            if (strFileExt == "ptenc")
            {
                strXMLString = Extract4WithKey(txt_FileName.Text.ToString().Trim(), strPath, Key);
            }
            else
            {
                RelateMessage.MsgInformation("Not a valid file.");
                RelateFunctions.SetFocus(txt_FileName);

                strXMLString = "";
            }
            return strXMLString;
        }

        /// <summary>
        /// Same gate as Extract4, passing to the two-argument Extract5 overload.
        /// </summary>
        public string Extract5()
        {
            string strFileExt = "", strPath, strXMLString;
            strFileExt = (((txt_FileName.Text.ToString().Trim()).
                Substring(txt_FileName.Text.ToString().Trim().Length - 4, 4)));
            strPath = Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData);

            if (strFileExt == "ptax")
            {
                strXMLString = Extract5(txt_FileName.Text.ToString().Trim(), strPath);
            }
            else
            {
                RelateMessage.MsgInformation("Not a valid file.");
                RelateFunctions.SetFocus(txt_FileName);

                strXMLString = "";
            }
            return strXMLString;
        }

        /// <summary>
        /// Same gate as Extract4WithKey, passing to Extract5WithKey with Key.
        /// </summary>
        public string Extract5WithKey(String Key)
        {
            string strFileExt = "", strPath, strXMLString;
            strFileExt = (((txt_FileName.Text.ToString().Trim()).
                Substring(txt_FileName.Text.ToString().Trim().Length - 5, 5)));
            strPath = Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData);

            if (strFileExt == "ptenc")
            {
                strXMLString = Extract5WithKey(txt_FileName.Text.ToString().Trim(), strPath, Key);
            }
            else
            {
                RelateMessage.MsgInformation("Not a valid file.");
                RelateFunctions.SetFocus(txt_FileName);

                strXMLString = "";
            }
            return strXMLString;
        }

        /// <summary>
        /// Accepts only names ending in "ptax" and returns the two-argument Extract6 overload's
        /// result.
        /// </summary>
        public string Extract6()
        {
            string strFileExt = "", strPath, strXMLString;
            strFileExt = (((txt_FileName.Text.ToString().Trim()).
                Substring(txt_FileName.Text.ToString().Trim().Length - 4, 4)));
            strPath = Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData);

            if (strFileExt == "ptax")
            {
                strXMLString = Extract6(txt_FileName.Text.ToString().Trim(), strPath);
            }
            else
            {
                RelateMessage.MsgInformation("Not a valid file.");
                RelateFunctions.SetFocus(txt_FileName);

                strXMLString = "";
            }
            return strXMLString;
        }

        /// <summary>
        /// Accepts only names ending in "ptenc" and returns Extract6WithKey's result for Key.
        /// </summary>
        public string Extract6WithKey(String Key)
        {
            string strFileExt = "", strPath, strXMLString;
            strFileExt = (((txt_FileName.Text.ToString().Trim()).
                Substring(txt_FileName.Text.ToString().Trim().Length - 5, 5)));
            strPath = Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData);

            if (strFileExt == "ptenc")
            {
                strXMLString = Extract6WithKey(txt_FileName.Text.ToString().Trim(), strPath, Key);
            }
            else
            {
                RelateMessage.MsgInformation("Not a valid file.");
                RelateFunctions.SetFocus(txt_FileName);

                strXMLString = "";
            }
            return strXMLString;
        }

        /// <summary>
        /// Same "ptax" gate, passing to the two-argument Extract7 overload.
        /// </summary>
        public string Extract7()
        {
            string strFileExt = "", strPath, strXMLString;
            strFileExt = (((txt_FileName.Text.ToString().Trim()).
                Substring(txt_FileName.Text.ToString().Trim().Length - 4, 4)));
            strPath = Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData);

            if (strFileExt == "ptax")
            {
                strXMLString = Extract7(txt_FileName.Text.ToString().Trim(), strPath);
            }
            else
            {
                RelateMessage.MsgInformation("Not a valid file.");
                RelateFunctions.SetFocus(txt_FileName);

                strXMLString = "";
            }
            return strXMLString;
        }

        /// <summary>
        /// Same "ptenc" gate, passing to Extract7WithKey with Key.
        /// </summary>
        public string Extract7WithKey(String Key)
        {
            string strFileExt = "", strPath, strXMLString;
            strFileExt = (((txt_FileName.Text.ToString().Trim()).
                Substring(txt_FileName.Text.ToString().Trim().Length - 5, 5)));
            strPath = Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData);

            if (strFileExt == "ptenc")
            {
                strXMLString = Extract7WithKey(txt_FileName.Text.ToString().Trim(), strPath, Key);
            }
            else
            {
                RelateMessage.MsgInformation("Not a valid file.");
                RelateFunctions.SetFocus(txt_FileName);

                strXMLString = "";
            }
            return strXMLString;
        }

        /// <summary>
        /// Same "ptax" gate, passing to the two-argument Extract8 overload.
        /// </summary>
        public string Extract8()
        {
            string strFileExt = "", strPath, strXMLString;
            strFileExt = (((txt_FileName.Text.ToString().Trim()).
                Substring(txt_FileName.Text.ToString().Trim().Length - 4, 4)));
            strPath = Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData);

            if (strFileExt == "ptax")
            {
                strXMLString = Extract8(txt_FileName.Text.ToString().Trim(), strPath);
            }
            else
            {
                RelateMessage.MsgInformation("Not a valid file.");
                RelateFunctions.SetFocus(txt_FileName);

                strXMLString = "";
            }
            return strXMLString;
        }

        /// <summary>
        /// Same "ptenc" gate, passing to Extract8WithKey with Key.
        /// </summary>
        public string Extract8WithKey(String Key)
        {
            string strFileExt = "", strPath, strXMLString;
            strFileExt = (((txt_FileName.Text.ToString().Trim()).
                Substring(txt_FileName.Text.ToString().Trim().Length - 5, 5)));
            strPath = Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData);

            if (strFileExt == "ptenc")
            {
                strXMLString = Extract8WithKey(txt_FileName.Text.ToString().Trim(), strPath, Key);
            }
            else
            {
                RelateMessage.MsgInformation("Not a valid file.");
                RelateFunctions.SetFocus(txt_FileName);

                strXMLString = "";
            }
            return strXMLString;
        }

        /// <summary>
        /// Same "ptax" gate, passing to the two-argument Extract9 overload.
        /// </summary>
        public string Extract9()
        {
            string strFileExt = "", strPath, strXMLString;
            strFileExt = (((txt_FileName.Text.ToString().Trim()).
                Substring(txt_FileName.Text.ToString().Trim().Length - 4, 4)));
            strPath = Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData);

            if (strFileExt == "ptax")
            {
                strXMLString = Extract9(txt_FileName.Text.ToString().Trim(), strPath);
            }
            else
            {
                RelateMessage.MsgInformation("Not a valid file.");
                RelateFunctions.SetFocus(txt_FileName);

                strXMLString = "";
            }
            return strXMLString;
        }

        /// <summary>
        /// Same "ptenc" gate, passing to Extract9WithKey with Key.
        /// </summary>
        public string Extract9WithKey(String Key)
        {
            string strFileExt = "", strPath, strXMLString;
            strFileExt = (((txt_FileName.Text.ToString().Trim()).
                Substring(txt_FileName.Text.ToString().Trim().Length - 5, 5)));
            strPath = Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData);

            if (strFileExt == "ptenc")
            {
                strXMLString = Extract9WithKey(txt_FileName.Text.ToString().Trim(), strPath, Key);
            }
            else
            {
                RelateMessage.MsgInformation("Not a valid file.");
                RelateFunctions.SetFocus(txt_FileName);

                strXMLString = "";
            }
            return strXMLString;
        }

        /// <summary>
        /// Same "ptax" gate, passing to the two-argument Extract10 overload.
        /// </summary>
        public string Extract10()
        {
            string strFileExt = "", strPath, strXMLString;
            strFileExt = (((txt_FileName.Text.ToString().Trim()).
                Substring(txt_FileName.Text.ToString().Trim().Length - 4, 4)));
            strPath = Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData);

            if (strFileExt == "ptax")
            {
                strXMLString = Extract10(txt_FileName.Text.ToString().Trim(), strPath);
            }
            else
            {
                RelateMessage.MsgInformation("Not a valid file.");
                RelateFunctions.SetFocus(txt_FileName);

                strXMLString = "";
            }
            return strXMLString;
        }

        /// <summary>
        /// Same "ptenc" gate, passing to Extract10WithKey with Key.
        /// </summary>
        public string Extract10WithKey(String Key)
        {
            string strFileExt = "", strPath, strXMLString;
            strFileExt = (((txt_FileName.Text.ToString().Trim()).
                Substring(txt_FileName.Text.ToString().Trim().Length - 5, 5)));
            strPath = Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData);

            if (strFileExt == "ptenc")
            {
                strXMLString = Extract10WithKey(txt_FileName.Text.ToString().Trim(), strPath, Key);
            }
            else
            {
                RelateMessage.MsgInformation("Not a valid file.");
                RelateFunctions.SetFocus(txt_FileName);

                strXMLString = "";
            }
            return strXMLString;
        }

        /// <summary>
        /// Same "ptax" gate, passing to the two-argument Extract11 overload.
        /// </summary>
        public string Extract11()
        {
            string strFileExt = "", strPath, strXMLString;
            strFileExt = (((txt_FileName.Text.ToString().Trim()).
                Substring(txt_FileName.Text.ToString().Trim().Length - 4, 4)));
            strPath = Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData);

            if (strFileExt == "ptax")
            {
                strXMLString = Extract11(txt_FileName.Text.ToString().Trim(), strPath);
            }
            else
            {
                RelateMessage.MsgInformation("Not a valid file.");
                RelateFunctions.SetFocus(txt_FileName);

                strXMLString = "";
            }
            return strXMLString;
        }

        /// <summary>
        /// Same "ptenc" gate, passing to Extract11WithKey with Key.
        /// </summary>
        public string Extract11WithKey(String Key)
        {
            string strFileExt = "", strPath, strXMLString;
            strFileExt = (((txt_FileName.Text.ToString().Trim()).
                Substring(txt_FileName.Text.ToString().Trim().Length - 5, 5)));
            strPath = Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData);

            if (strFileExt == "ptenc")
            {
                strXMLString = Extract11WithKey(txt_FileName.Text.ToString().Trim(), strPath, Key);
            }
            else
            {
                RelateMessage.MsgInformation("Not a valid file.");
                RelateFunctions.SetFocus(txt_FileName);

                strXMLString = "";
            }
            return strXMLString;
        }

        /// <summary>
        /// Same "ptax" gate, passing to the two-argument Extract12 overload.
        /// </summary>
        public string Extract12()
        {
            string strFileExt = "", strPath, strXMLString;
            // The four-character minimum on the trimmed name holds here as well.
            strFileExt = (((txt_FileName.Text.ToString().Trim()).
               Substring(txt_FileName.Text.ToString().Trim().Length - 4, 4)));
            strPath = Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData);

            if (strFileExt == "ptax")
            {
                strXMLString = Extract12(txt_FileName.Text.ToString().Trim(), strPath);
            }
            else
            {
                RelateMessage.MsgInformation("Not a valid file.");
                RelateFunctions.SetFocus(txt_FileName);

                strXMLString = "";
            }
            return strXMLString;
        }

        /// <summary>
        /// Same "ptax" gate, passing to the two-argument Extract13 overload.
        /// </summary>
        public string Extract13()
        {
            string strFileExt = "", strPath, strXMLString;
            strFileExt = (((txt_FileName.Text.ToString().Trim()).
               Substring(txt_FileName.Text.ToString().Trim().Length - 4, 4)));
            strPath = Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData);

            if (strFileExt == "ptax")
            {
                strXMLString = Extract13(txt_FileName.Text.ToString().Trim(), strPath);
            }
            else
            {
                RelateMessage.MsgInformation("Not a valid file.");
                RelateFunctions.SetFocus(txt_FileName);

                strXMLString = "";
            }
            return strXMLString;
        }

        /// <summary>
        /// Same "ptenc" gate, passing to Extract12WithKey with Key.
        /// </summary>
        public string Extract12WithKey(String Key)
        {
            string strFileExt = "", strPath, strXMLString;
            // The five-character minimum on the trimmed name holds here as well.
            strFileExt = (((txt_FileName.Text.ToString().Trim()).
               Substring(txt_FileName.Text.ToString().Trim().Length - 5, 5)));
            strPath = Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData);

            if (strFileExt == "ptenc")
            {
                strXMLString = Extract12WithKey(txt_FileName.Text.ToString().Trim(), strPath, Key);
            }
            else
            {
                RelateMessage.MsgInformation("Not a valid file.");
                RelateFunctions.SetFocus(txt_FileName);

                strXMLString = "";
            }
            return strXMLString;
        }

        /// <summary>
        /// Same "ptenc" gate, passing to Extract13WithKey with Key.
        /// </summary>
        public string Extract13WithKey(String Key)
        {
            string strFileExt = "", strPath, strXMLString;
            strFileExt = (((txt_FileName.Text.ToString().Trim()).
               Substring(txt_FileName.Text.ToString().Trim().Length - 5, 5)));
            strPath = Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData);

            if (strFileExt == "ptenc")
            {
                strXMLString = Extract13WithKey(txt_FileName.Text.ToString().Trim(), strPath, Key);
            }
            else
            {
                RelateMessage.MsgInformation("Not a valid file.");
                RelateFunctions.SetFocus(txt_FileName);

                strXMLString = "";
            }
            return strXMLString;

        }
         
        #endregion

        #region Form Events
        
        /// <summary>
        /// When the dialog closes, this removes the file named by strXMLFileName so the extracted
        /// copy under local application data does not outlive the dialog. A blank or
        /// whitespace-only name skips the delete, and File.Delete does not throw when the file is
        /// already gone.
        /// </summary>
        private void frmCheckInDlg_Closing(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (strXMLFileName.Trim() != "")
            {
                File.Delete(strXMLFileName);
            }
        }

        #endregion 

        #region PT Tax Functions

        /// <summary>
        /// Decides whether an entry name, joined to strDestPath, still resolves inside that folder.
        /// For example, with strDestPath C:\Base, "sub/x.xml" becomes C:\Base\sub\x.xml and passes,
        /// while "../x.xml" becomes C:\x.xml and is rejected.
        /// </summary>
        private static bool IsEntryInFolder(string strDestPath, string strEntryName)
        {
            // Appending "/" before normalising makes the base end in a separator, so a sibling
            // folder whose name merely starts with the same text, such as C:\Base2 beside C:\Base,
            // cannot pass the prefix test.
            string strBase = Path.GetFullPath(strDestPath + "/");
            // GetFullPath resolves ".." segments and turns "/" into the platform separator, so the
            // prefix check runs on the final location rather than on the raw entry name.
            string strTarget = Path.GetFullPath(strDestPath + "/" + strEntryName);
            // Case is ignored in the comparison, so C:\BASE\x.xml counts as inside C:\Base.
            return strTarget.StartsWith(strBase, StringComparison.OrdinalIgnoreCase);
        }

        /// <summary>
        /// Opens the archive at strZIP, reads its entries in order, copies the first one that
        /// passes the filter into strDestPath, and stops there, so later entries are never read. It
        /// returns the written path, or an empty string if no entry qualifies, the copy fails, or
        /// anything throws; the exception text is shown to the user.
        /// </summary>
        private string Extract(string strZIP, string strDestPath)                         
		{
            ZipEntry theEntry;
            ZipInputStream s;
            // strFilePath starts empty, so an archive with no qualifying entry returns an empty
            // string.
            string strFilePath = "", strFile, strFileExt;

            try
            {
                s = new ZipInputStream(File.OpenRead(strZIP));
                // This password is used for any encrypted entries read from the stream.
                s.Password = "password";
                // GetNextEntry returns null after the last entry, which ends the search without a
                // match.
                while ((theEntry = s.GetNextEntry()) != null)
                {
                    Path.GetDirectoryName(theEntry.Name);
                    // A folder entry such as "docs/" has an empty file name, so folder entries
                    // never qualify.
                    strFile = Path.GetFileName(theEntry.Name);
                    strFileExt = Path.GetExtension(theEntry.Name);

                    // An entry qualifies when it has a non-empty file name, an extension of
                    // exactly ".xml" (case-sensitive, so "A.XML" is skipped), and a resolved path
                    // inside strDestPath.
                    if (strFile != String.Empty && strFileExt == ".xml" && IsEntryInFolder(strDestPath, theEntry.Name))
                    {
                        // The entry's relative name is kept, so "sub/a.xml" lands in a sub folder
                        // of strDestPath. File.Create does not create that folder; if it is
                        // missing, the exception reaches the outer catch and the result is empty.
                        strFilePath = strDestPath + "/" + theEntry.Name;
                        FileStream streamWriter = File.Create(strFilePath);
                        int size;
                        // The entry is copied in 2048-byte chunks. Read returns decompressed bytes
                        // of the current entry only and returns 0 at the entry's end; for example,
                        // a 5000-byte entry is written as 2048, 2048 and 904 bytes.
                        byte[] data = new byte[2048];
                        while (true)
                        {
                            try
                            {
                                size = s.Read(data, 0, data.Length);
                                if (size > 0)
                                {
                                    streamWriter.Write(data, 0, size);
                                }
                                else
                                {
                                    break;
                                }
                            }
                            catch (Exception err)
                            {
                                // A read failure is shown to the user and clears the result; the
                                // loop stops, and the writer is still closed below.
                                RelateMessage.MsgInformation(err.ToString());
                                strFilePath = "";
                                break;
                            }
                        }
                        // The output is closed before the method leaves the entry loop, so the
                        // written bytes are flushed when the caller opens the path.
                        streamWriter.Close();
                        // Only the first qualifying entry is extracted; this break leaves the
                        // entry loop.
                        break;
                    }
                }

                // Closing the zip stream also closes the FileStream it was built on.
                s.Close();
            }
            catch (Exception err)
            {
                // Failures while opening the archive, moving between entries or creating the
                // output file land here, and the caller gets an empty string.
                strFilePath = "";
                RelateMessage.MsgInformation(err.ToString());
            }
           
            return strFilePath;
        }

        /// <summary>
        /// Runs the same search and copy as Extract, then replaces the extracted file with its
        /// decrypted text: the file is read back, decrypted with Key, deleted, and written again
        /// under the same path.
        /// </summary>
        private string ExtractWithKey(string strZIP, string strDestPath, String Key)                         
		{
            ZipEntry theEntry;
            ZipInputStream s;
            string strFilePath = "", strFile, strFileExt;

            try
            {
                s = new ZipInputStream(File.OpenRead(strZIP));
                s.Password = "password";
                while ((theEntry = s.GetNextEntry()) != null)
                {
                    Path.GetDirectoryName(theEntry.Name);
                    strFile = Path.GetFileName(theEntry.Name);
                    strFileExt = Path.GetExtension(theEntry.Name);

                    if (strFile != String.Empty && strFileExt == ".xml" && IsEntryInFolder(strDestPath, theEntry.Name))
                    {
                        strFilePath = strDestPath + "/" + theEntry.Name;
                        FileStream streamWriter = File.Create(strFilePath);
                        int size;
                        byte[] data = new byte[2048];
                        while (true)
                        {
                            try
                            {
                                size = s.Read(data, 0, data.Length);
                                if (size > 0)
                                {
                                    streamWriter.Write(data, 0, size);
                                }
                                else
                                {
                                    break;
                                }
                            }
                            catch (Exception err)
                            {
                                RelateMessage.MsgInformation(err.ToString());
                                strFilePath = "";
                                break;
                            }
                        }
                        streamWriter.Close();

                        // Decryption runs only after the writer is closed, so ReadXMLFile1 reads
                        // the complete entry from disk.
                        try
                        {
                            // The decrypted text is held in memory before the copy is deleted. If
                            // reading or decryption throws, the extracted copy stays on disk, the
                            // message is shown, and the result is emptied.
                            string str = Encrypt.doDecryptWithKey(RelateFunctions.ReadXMLFile1(strFilePath), Key);

                            // If CreateXMLFile fails after this delete, neither copy remains and
                            // the catch below returns an empty string.
                            File.Delete(strFilePath);

                            RelateFunctions.CreateXMLFile(strFilePath, str);
                        }
                        catch (Exception err)
                        {
                            RelateMessage.MsgInformation(err.ToString());
                            strFilePath = "";
                        }
                        // As in Extract, only the first qualifying entry is processed.
                        break;
                    }
                }

                s.Close();
            }
            catch (Exception err)
            {
                strFilePath = "";
                RelateMessage.MsgInformation(err.ToString());
            }

            return strFilePath;
        }



        /// <summary>
        /// Same as Extract except that one entry is used up before the search. With entries a.xml,
        /// b.xml and c.xml in that order, Extract returns the path for a.xml, Extract1 for b.xml,
        /// Extract2 for c.xml, and Extract3 an empty string.
        /// </summary>
        private string Extract1(string strZIP, string strDestPath)
		{
            ZipEntry theEntry;
            ZipInputStream s;
            string strFilePath = "", strFile, strFileExt;

            try
            {
                s = new ZipInputStream(File.OpenRead(strZIP));
                s.Password = "password"; 
                // The first entry is skipped whatever its name or type; it is not checked against
                // the filter, so a folder entry counts toward the skip.
                s.GetNextEntry();
                while ((theEntry = s.GetNextEntry()) != null)
                {
                    Path.GetDirectoryName(theEntry.Name);
                    strFile = Path.GetFileName(theEntry.Name);
                    strFileExt = Path.GetExtension(theEntry.Name);

                    // The same filter as Extract applies to every entry after the skipped one.
                    if (strFile != String.Empty && strFileExt == ".xml" && IsEntryInFolder(strDestPath, theEntry.Name))
                    {
                        strFilePath = strDestPath + "/" + theEntry.Name;
                        FileStream streamWriter = File.Create(strFilePath);
                        int size;
                        byte[] data = new byte[2048];
                        while (true)
                        {
                            try
                            {
                                size = s.Read(data, 0, data.Length);
                                if (size > 0)
                                {
                                    streamWriter.Write(data, 0, size);
                                }
                                else
                                {
                                    break;
                                }
                            }
                            catch (Exception err)
                            {
                                RelateMessage.MsgInformation(err.ToString());
                                strFilePath = "";
                                break;
                            }
                        }
                        streamWriter.Close();
                        // Stops after the first qualifying entry past the skipped one.
                        break;
                    }
                }

                s.Close();
            }
            catch (Exception err)
            {
                strFilePath = "";
                RelateMessage.MsgInformation(err.ToString());
            }

            return strFilePath;
        }

        /// <summary>
        /// Combines the one-entry skip of Extract1 with the decrypt-and-rewrite step of
        /// ExtractWithKey, using the same Key.
        /// </summary>
        private string Extract1WithKey(string strZIP, string strDestPath,String Key)
        {
            ZipEntry theEntry;
            ZipInputStream s;
            string strFilePath = "", strFile, strFileExt;

            try
            {
                s = new ZipInputStream(File.OpenRead(strZIP));
                s.Password = "password";
                // Skips the first entry before the search, as in Extract1.
                s.GetNextEntry();
                while ((theEntry = s.GetNextEntry()) != null)
                {
                    Path.GetDirectoryName(theEntry.Name);
                    strFile = Path.GetFileName(theEntry.Name);
                    strFileExt = Path.GetExtension(theEntry.Name);

                    if (strFile != String.Empty && strFileExt == ".xml" && IsEntryInFolder(strDestPath, theEntry.Name))
                    {
                        strFilePath = strDestPath + "/" + theEntry.Name;
                        FileStream streamWriter = File.Create(strFilePath);
                        int size;
                        byte[] data = new byte[2048];
                        while (true)
                        {
                            try
                            {
                                size = s.Read(data, 0, data.Length);
                                if (size > 0)
                                {
                                    streamWriter.Write(data, 0, size);
                                }
                                else
                                {
                                    break;
                                }
                            }
                            catch (Exception err)
                            {
                                RelateMessage.MsgInformation(err.ToString());
                                strFilePath = "";
                                break;
                            }
                        }
                        streamWriter.Close();

                        try
                        {
                            // Decrypts the extracted copy with Key and then swaps it for the plain
                            // text, in the same order as ExtractWithKey.
                            string str = Encrypt.doDecryptWithKey(RelateFunctions.ReadXMLFile1(strFilePath), Key);

                            File.Delete(strFilePath);

                            RelateFunctions.CreateXMLFile(strFilePath, str);
                        }
                        catch (Exception err)
                        {
                            RelateMessage.MsgInformation(err.ToString());
                            strFilePath = "";
                        }
                       
                        break;
                    }
                }

                s.Close();
            }
            catch (Exception err)
            {
                strFilePath = "";
                RelateMessage.MsgInformation(err.ToString());
            }

            return strFilePath;
        }



        /// <summary>
        /// Same as Extract, but it uses up two entries first, so the search starts at the third
        /// entry of the archive.
        /// </summary>
        private string Extract2(string strZIP, string strDestPath)
		{
            ZipEntry theEntry;
            ZipInputStream s;
            string strFilePath = "", strFile, strFileExt;

            try
            {
                s = new ZipInputStream(File.OpenRead(strZIP));
                s.Password = "password"; 
                // These two calls skip the first and second entries without checking their names
                // or whether they are folders.
                s.GetNextEntry();
                s.GetNextEntry();
                while ((theEntry = s.GetNextEntry()) != null)
                {
                    Path.GetDirectoryName(theEntry.Name);
                    strFile = Path.GetFileName(theEntry.Name);
                    strFileExt = Path.GetExtension(theEntry.Name);

                    if (strFile != String.Empty && strFileExt == ".xml" && IsEntryInFolder(strDestPath, theEntry.Name))
                    {
                        strFilePath = strDestPath + "/" + theEntry.Name;
                        FileStream streamWriter = File.Create(strFilePath);
                        int size;
                        byte[] data = new byte[2048];
                        while (true)
                        {
                            try
                            {
                                size = s.Read(data, 0, data.Length);
                                if (size > 0)
                                {
                                    streamWriter.Write(data, 0, size);
                                }
                                else
                                {
                                    break;
                                }
                            }
                            catch (Exception err)
                            {
                                RelateMessage.MsgInformation(err.ToString());
                                strFilePath = "";
                                break;
                            }
                        }
                        streamWriter.Close();
                        break;
                    }
                }

                s.Close();
            }
            catch (Exception err)
            {
                strFilePath = "";
                RelateMessage.MsgInformation(err.ToString());
            }

            return strFilePath;
        }

        /// <summary>
        /// Skips two entries like Extract2, then extracts the first qualifying XML entry and
        /// replaces it with its decryption under Key.
        /// </summary>
        private string Extract2WithKey(string strZIP, string strDestPath,String Key)
        {
            ZipEntry theEntry;
            ZipInputStream s;
            string strFilePath = "", strFile, strFileExt;

            try
            {
                s = new ZipInputStream(File.OpenRead(strZIP));
                s.Password = "password";
                // Two unconditional skips, as in Extract2.
                s.GetNextEntry();
                s.GetNextEntry();
                while ((theEntry = s.GetNextEntry()) != null)
                {
                    Path.GetDirectoryName(theEntry.Name);
                    strFile = Path.GetFileName(theEntry.Name);
                    strFileExt = Path.GetExtension(theEntry.Name);

                    if (strFile != String.Empty && strFileExt == ".xml" && IsEntryInFolder(strDestPath, theEntry.Name))
                    {
                        strFilePath = strDestPath + "/" + theEntry.Name;
                        FileStream streamWriter = File.Create(strFilePath);
                        int size;
                        byte[] data = new byte[2048];
                        while (true)
                        {
                            try
                            {
                                size = s.Read(data, 0, data.Length);
                                if (size > 0)
                                {
                                    streamWriter.Write(data, 0, size);
                                }
                                else
                                {
                                    break;
                                }
                            }
                            catch (Exception err)
                            {
                                RelateMessage.MsgInformation(err.ToString());
                                strFilePath = "";
                                break;
                            }
                        }
                        streamWriter.Close();

                        try
                        {
                            // A decryption failure leaves the extracted copy in place and returns
                            // an empty string, as in ExtractWithKey.
                            string str = Encrypt.doDecryptWithKey(RelateFunctions.ReadXMLFile1(strFilePath), Key);

                            File.Delete(strFilePath);

                            RelateFunctions.CreateXMLFile(strFilePath, str);
                        }
                        catch (Exception err)
                        {
                            RelateMessage.MsgInformation(err.ToString());
                            strFilePath = "";
                        }

                        break;
                    }
                }

                s.Close();
            }
            catch (Exception err)
            {
                strFilePath = "";
                RelateMessage.MsgInformation(err.ToString());
            }

            return strFilePath;
        }



        /// <summary>
        /// Same as Extract, but it uses up three entries first, so the search starts at the fourth
        /// entry.
        /// </summary>
        private string Extract3(string strZIP, string strDestPath)
		{
            ZipEntry theEntry;
            ZipInputStream s;
            string strFilePath = "", strFile, strFileExt;

            try
            {
                s = new ZipInputStream(File.OpenRead(strZIP));
                s.Password = "password"; 

                // Three unconditional skips; the entry count includes folder entries and entries
                // that are not XML.
                s.GetNextEntry();
                s.GetNextEntry();
                s.GetNextEntry();
                while ((theEntry = s.GetNextEntry()) != null)
                {
                    Path.GetDirectoryName(theEntry.Name);
                    strFile = Path.GetFileName(theEntry.Name);
                    strFileExt = Path.GetExtension(theEntry.Name);

                    if (strFile != String.Empty && strFileExt == ".xml" && IsEntryInFolder(strDestPath, theEntry.Name))
                    {
                        strFilePath = strDestPath + "/" + theEntry.Name;
                        FileStream streamWriter = File.Create(strFilePath);
                        int size;
                        byte[] data = new byte[2048];
                        while (true)
                        {
                            try
                            {
                                size = s.Read(data, 0, data.Length);
                                if (size > 0)
                                {
                                    streamWriter.Write(data, 0, size);
                                }
                                else
                                {
                                    break;
                                }
                            }
                            catch (Exception err)
                            {
                                RelateMessage.MsgInformation(err.ToString());
                                strFilePath = "";
                                break;
                            }
                        }
                        // Closing the writer before leaving the loop flushes the copied bytes to
                        // disk.
                        streamWriter.Close();
                        break;
                    }
                }

                s.Close();
            }
            catch (Exception err)
            {
                strFilePath = "";
                RelateMessage.MsgInformation(err.ToString());
            }

            return strFilePath;
        }

        /// <summary>
        /// Skips three entries like Extract3, then extracts and decrypts the first qualifying XML
        /// entry with Key.
        /// </summary>
        private string Extract3WithKey(string strZIP, string strDestPath, String Key)
        {
            ZipEntry theEntry;
            ZipInputStream s;
            string strFilePath = "", strFile, strFileExt;

            try
            {
                s = new ZipInputStream(File.OpenRead(strZIP));
                s.Password = "password";

                // Three unconditional skips, as in Extract3.
                s.GetNextEntry();
                s.GetNextEntry();
                s.GetNextEntry();
                while ((theEntry = s.GetNextEntry()) != null)
                {
                    Path.GetDirectoryName(theEntry.Name);
                    strFile = Path.GetFileName(theEntry.Name);
                    strFileExt = Path.GetExtension(theEntry.Name);

                    if (strFile != String.Empty && strFileExt == ".xml" && IsEntryInFolder(strDestPath, theEntry.Name))
                    {
                        strFilePath = strDestPath + "/" + theEntry.Name;
                        FileStream streamWriter = File.Create(strFilePath);
                        int size;
                        byte[] data = new byte[2048];
                        while (true)
                        {
                            try
                            {
                                size = s.Read(data, 0, data.Length);
                                if (size > 0)
                                {
                                    streamWriter.Write(data, 0, size);
                                }
                                else
                                {
                                    break;
                                }
                            }
                            catch (Exception err)
                            {
                                RelateMessage.MsgInformation(err.ToString());
                                strFilePath = "";
                                break;
                            }
                        }
                        streamWriter.Close();

                        try
                        {
                            // The plain text replaces the extracted copy only if both the read and
                            // the decryption succeed; otherwise the copy stays and the result is
                            // emptied.
                            string str = Encrypt.doDecryptWithKey(RelateFunctions.ReadXMLFile1(strFilePath), Key);

                            File.Delete(strFilePath);

                            RelateFunctions.CreateXMLFile(strFilePath, str);
                        }
                        catch (Exception err)
                        {
                            RelateMessage.MsgInformation(err.ToString());
                            strFilePath = "";
                        }

                        break;
                    }
                }

                s.Close();
            }
            catch (Exception err)
            {
                strFilePath = "";
                RelateMessage.MsgInformation(err.ToString());
            }

            // Returns the path of the decrypted file, or an empty string after any reported
            // failure or when no entry qualified.
            return strFilePath;
        }

        #endregion 
    }
}
