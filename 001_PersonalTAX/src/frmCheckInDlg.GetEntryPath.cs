/*
 * Pulls one XML file out of a password-protected ZIP archive into a destination folder, with one
 * method pair for each fixed count of leading archive entries to skip. Each ExtractN method opens
 * the archive as a forward-only stream and sets its password. It then steps past a set number of
 * entries and writes the first later entry whose name ends in ".xml" to disk, through the path
 * check in GetEntryPath, and stops. The WithKey twin of each method does the same, then reads that
 * file back, decrypts its text with the caller's key and rewrites it at the same path. Every
 * ExtractN method returns the written path, or an empty string when no later entry matches or any
 * step fails. Failures are reported through RelateMessage.MsgInformation rather than thrown to the
 * caller.
 */
using System;
using System.Windows.Forms;
using System.IO;
using System.Xml;
using System.Data.SqlClient;
using ICSharpCode.SharpZipLib.Zip;
using System.Security.Cryptography;


namespace Personal_TAX
{
    public partial class frmCheckInDlg : frm_Master
    {
        
        /// <summary>
        /// Builds the output path for an archive entry and rejects entries that resolve outside
        /// strDestPath. Both paths go through Path.GetFullPath, so ".." segments and mixed
        /// separators are resolved before the prefix test. Example: strDestPath C:\Out with entry
        /// a.xml gives C:\Out/a.xml, whose full path C:\Out\a.xml starts with C:\Out\, so the
        /// joined string is returned as built. Entry ../a.xml resolves to C:\a.xml and raises
        /// IOException.
        /// </summary>
        private static string GetEntryPath(string strDestPath, string entryName)
        {
            // Joined with a forward slash, which Windows path APIs accept alongside backslashes.
            // This joined string, not the normalised full path, is what the caller receives and
            // later passes to File.Create.
            string strFilePath = strDestPath + "/" + entryName;
            // The appended slash makes the normalised base end in a separator, so C:\Out accepts
            // C:\Out\x.xml but not C:\Outside\x.xml, which shares the same leading characters.
            string strBasePath = Path.GetFullPath(strDestPath + "/");
            // OrdinalIgnoreCase matches the case-insensitive file names of Windows, so
            // C:\OUT\a.xml still counts as inside C:\Out.
            if (!Path.GetFullPath(strFilePath).StartsWith(strBasePath, StringComparison.OrdinalIgnoreCase))
            {
                // The ExtractN methods do not catch this where they call GetEntryPath, so it
                // reaches their outer catch, which shows it and returns an empty path.
                throw new IOException("Archive entry '" + entryName + "' lies outside the destination folder.");
            }
            return strFilePath;
        }

        /// <summary>
        /// Steps past the first four archive entries, then extracts the first later .xml entry. In
        /// an archive of seven entries, the fifth, sixth and seventh are the candidates, in that
        /// order. Returns the path built by GetEntryPath, or an empty string if no candidate
        /// matches or anything fails.
        /// </summary>
        private string Extract4(string strZIP, string strDestPath)
        {
            ZipInputStream s = null;
            ZipEntry theEntry;
            // Stays empty unless an entry is written, and each failure branch resets it to empty;
            // callers tell success from failure by this value alone.
            string strFilePath = "";
            string fname = "";
            try
            {
                // ZipInputStream reads entries strictly in archive order with no lookup by name,
                // which is why the leading entries are passed over by position.
                s = new ZipInputStream(File.OpenRead(strZIP));
                // The password is set before any entry is opened, so that encrypted entry data can
                // be decrypted as it streams.
                s.Password = "password";
                // Each GetNextEntry call moves past one entry without reading its data, so after
                // these four calls the loop starts at the fifth entry. If the archive has four or
                // fewer entries, nothing is written and the result is an empty string.
                s.GetNextEntry();
                s.GetNextEntry();
                s.GetNextEntry();
                s.GetNextEntry();
                // GetNextEntry returns null at the end of the archive, which ends the search with
                // strFilePath still empty.
                while ((theEntry = s.GetNextEntry()) != null)
                {
                    string strDirName = Path.GetDirectoryName(theEntry.Name);
                    string strFileName = Path.GetFileName(theEntry.Name);
                    fname = Path.GetExtension(theEntry.Name);
                    // The extension test is an exact, case-sensitive comparison, so names such as
                    // data.XML or data.xml.bak are passed over. The empty-name test skips
                    // directory entries such as folder/.
                    if (strFileName != string.Empty && fname==".xml")
                    {
                        // Resolves the output location under strDestPath. An entry that resolves
                        // outside that folder throws here, and the outer catch handles it.
                        strFilePath = GetEntryPath(strDestPath, theEntry.Name);
                        // File.Create overwrites an existing file of the same name but creates no
                        // folders, so an entry such as sub/a.xml fails here unless strDestPath
                        // already contains sub.
                        FileStream outStream = File.Create(strFilePath);
                        int size;
                        // Example: a 5000-byte entry is copied in reads of 2048, 2048 and 904
                        // bytes, and the fourth read returns 0.
                        byte[] data = new byte[2048];
                        while (true)
                        {
                            try
                            {
                                // Read on a ZipInputStream returns bytes of the current entry only
                                // and returns 0 at the end of that entry, not at the end of the
                                // archive.
                                size = s.Read(data, 0, data.Length);
                                if (size > 0)
                                {
                                    outStream.Write(data, 0, size);
                                }
                                else
                                {
                                    break;
                                }
                            }
                            catch (Exception ex)
                            {
                                // A failure while reading the entry is shown and the copy stops.
                                // The emptied path tells the caller the extracted file cannot be
                                // used.
                                RelateMessage.MsgInformation(ex.ToString());
                                strFilePath = "";
                                break;
                            }
                        }
                        // Closing flushes the written bytes to disk and releases the file handle.
                        outStream.Close();
                        // Only the first matching entry is extracted; any later .xml entries are
                        // ignored.
                        break;
                    }
                }
                s.Close();
            }
            catch (Exception ex)
            {
                // Failures in opening the archive, stepping through entries, the path check and
                // File.Create all land here. The exception text is shown and an empty string is
                // returned instead of the exception propagating.
                strFilePath = "";
                RelateMessage.MsgInformation(ex.ToString());
                return strFilePath;
            }
            return strFilePath;
        }

        /// <summary>
        /// Performs the same search as Extract4, stepping past four entries. It then replaces the
        /// extracted file's content with that content decrypted using Key, so the returned path
        /// points at the decrypted text.
        /// </summary>
        private string Extract4WithKey(string strZIP, string strDestPath, string Key)
        {
            ZipInputStream s = null;
            ZipEntry theEntry;
            string strFilePath = "";
            string fname = "";
            try
            {
                s = new ZipInputStream(File.OpenRead(strZIP));
                s.Password = "password";
                // Four entries are passed over, as in Extract4, so the fifth entry is the first
                // one tested.
                s.GetNextEntry();
                s.GetNextEntry();
                s.GetNextEntry();
                s.GetNextEntry();
                while ((theEntry = s.GetNextEntry()) != null)
                {
                    string strDirName = Path.GetDirectoryName(theEntry.Name);
                    string strFileName = Path.GetFileName(theEntry.Name);
                    fname = Path.GetExtension(theEntry.Name);
                    // Uses the same filter as the plain variant: a non-empty file name with the
                    // exact extension .xml.
                    if (strFileName != string.Empty && fname == ".xml")
                    {
                        strFilePath = GetEntryPath(strDestPath, theEntry.Name);
                        // Receives the still-encrypted entry bytes exactly as they come out of the
                        // archive.
                        FileStream outStream = File.Create(strFilePath);
                        int size;
                        byte[] data = new byte[2048];
                        while (true)
                        {
                            try
                            {
                                size = s.Read(data, 0, data.Length);
                                if (size > 0)
                                {
                                    outStream.Write(data, 0, size);
                                }
                                else
                                {
                                    break;
                                }
                            }
                            catch (Exception ex)
                            {
                                RelateMessage.MsgInformation(ex.ToString());
                                strFilePath = "";
                                break;
                            }
                        }
                        // The output stream must be closed before ReadXMLFile1 opens the same file
                        // again.
                        outStream.Close();
                        try
                        {
                            // Loads the whole extracted file as text, so the full encrypted
                            // payload reaches doDecryptWithKey in a single call.
                            string Xml = RelateFunctions.ReadXMLFile1(strFilePath);
                            string DecryptednewXml = Encrypt.doDecryptWithKey(Xml, Key);
                            // The file is deleted and then recreated at the same path. Callers
                            // keep the returned path but now read the decrypted content from it.
                            File.Delete(strFilePath);
                            RelateFunctions.CreateXMLFile(strFilePath, DecryptednewXml);
                        }
                        catch (Exception ex)
                        {
                            // A failure in reading, decrypting or rewriting is shown and turns the
                            // result into an empty string.
                            RelateMessage.MsgInformation(ex.ToString());
                            strFilePath = "";
                            // Both this break and the one after the try block end the entry loop,
                            // so a failed decryption does not move on to the next .xml entry.
                            break;
                        }
                        break;
                    }
                }
                s.Close();
            }
            catch (Exception ex)
            {
                strFilePath = "";
                RelateMessage.MsgInformation(ex.ToString());
                return strFilePath;
            }
            return strFilePath;
        }
        
        /// <summary>
        /// Behaves like Extract4 except that five entries are passed over, so the sixth entry is
        /// the first one examined and the result is again the path of the first matching .xml
        /// entry, or an empty string.
        /// </summary>
        private string Extract5(string strZIP, string strDestPath)
        {
            ZipInputStream s = null;
            ZipEntry theEntry;
            string strFilePath = "";
            string fname = "";
            try
            {
                s = new ZipInputStream(File.OpenRead(strZIP));
                s.Password = "password";
                // Five skips: for an archive with entries numbered 1 to 8, only entries 6, 7 and 8
                // are candidates.
                s.GetNextEntry();
                s.GetNextEntry();
                s.GetNextEntry();
                s.GetNextEntry();
                s.GetNextEntry();
                while ((theEntry = s.GetNextEntry()) != null)
                {
                    string strDirName = Path.GetDirectoryName(theEntry.Name);
                    string strFileName = Path.GetFileName(theEntry.Name);
                    fname = Path.GetExtension(theEntry.Name);
                    // Entries that fail this test are not read; the next GetNextEntry call moves
                    // past their data.
                    if (strFileName != string.Empty && fname == ".xml")
                    {
                        strFilePath = GetEntryPath(strDestPath, theEntry.Name);
                        FileStream outStream = File.Create(strFilePath);
                        int size;
                        byte[] data = new byte[2048];
                        while (true)
                        {
                            try
                            {
                                size = s.Read(data, 0, data.Length);
                                if (size > 0)
                                {
                                    outStream.Write(data, 0, size);
                                }
                                else
                                {
                                    break;
                                }
                            }
                            catch (Exception ex)
                            {
                                RelateMessage.MsgInformation(ex.ToString());
                                strFilePath = "";
                                break;
                            }
                        }
                        // Closed before leaving the loop, whether the copy finished or failed
                        // partway.
                        outStream.Close();
                        break;
                    }
                }
                s.Close();
            }
            catch (Exception ex)
            {
                strFilePath = "";
                RelateMessage.MsgInformation(ex.ToString());
                return strFilePath;
            }
            return strFilePath;
        }

        /// <summary>
        /// Passes over five entries as in Extract5, writes the first later .xml entry, then
        /// decrypts that file in place with Key, as Extract4WithKey does.
        /// </summary>
        private string Extract5WithKey(string strZIP, string strDestPath,string Key)
        {
            ZipInputStream s = null;
            ZipEntry theEntry;
            string strFilePath = "";
            string fname = "";
            try
            {
                s = new ZipInputStream(File.OpenRead(strZIP));
                s.Password = "password";
                // With five skips, an archive of exactly five entries leaves the loop nothing to
                // test, and the result is an empty string.
                s.GetNextEntry();
                s.GetNextEntry();
                s.GetNextEntry();
                s.GetNextEntry();
                s.GetNextEntry();
                while ((theEntry = s.GetNextEntry()) != null)
                {
                    string strDirName = Path.GetDirectoryName(theEntry.Name);
                    string strFileName = Path.GetFileName(theEntry.Name);
                    fname = Path.GetExtension(theEntry.Name);
                    if (strFileName != string.Empty && fname == ".xml")
                    {
                        strFilePath = GetEntryPath(strDestPath, theEntry.Name);
                        FileStream outStream = File.Create(strFilePath);
                        int size;
                        byte[] data = new byte[2048];
                        while (true)
                        {
                            try
                            {
                                size = s.Read(data, 0, data.Length);
                                if (size > 0)
                                {
                                    outStream.Write(data, 0, size);
                                }
                                else
                                {
                                    break;
                                }
                            }
                            catch (Exception ex)
                            {
                                RelateMessage.MsgInformation(ex.ToString());
                                strFilePath = "";
                                break;
                            }
                        }
                        // The file must be closed before it is read back for decryption.
                        outStream.Close();
                        try
                        {
                            
                            string Xml = RelateFunctions.ReadXMLFile1(strFilePath);
                           
                            // Key is passed through unchanged; what counts as a valid key is
                            // decided inside doDecryptWithKey.
                            string DecryptednewXml = Encrypt.doDecryptWithKey(Xml,Key);
                            // The encrypted copy is removed first so that CreateXMLFile writes the
                            // decrypted text under the same name.
                            File.Delete(strFilePath);
                            RelateFunctions.CreateXMLFile(strFilePath, DecryptednewXml);
                        }
                        catch (Exception ex)
                        {
                            RelateMessage.MsgInformation(ex.ToString());
                            strFilePath = "";
                            // Ends the search after a failed decryption instead of trying another
                            // .xml entry.
                            break;
                            
                        }
                        break;
                    }
                }
                s.Close();
            }
            catch (Exception ex)
            {
                strFilePath = "";
                RelateMessage.MsgInformation(ex.ToString());
                return strFilePath;
            }
            return strFilePath;
        }

        /// <summary>
        /// Behaves like Extract4 but passes over six entries, so the seventh is the first one
        /// examined. In an archive of ten entries, the seventh through tenth are searched in order
        /// for the first .xml name.
        /// </summary>
        private string Extract6(string strZIP, string strDestPath)
        {
            ZipInputStream s = null;
            ZipEntry theEntry;
            string strFilePath = "";
            string fname = "";
            try
            {
                s = new ZipInputStream(File.OpenRead(strZIP));
                s.Password = "password";
                // Six skips, one entry each; the count fixes which part of the archive is
                // searched.
                s.GetNextEntry();
                s.GetNextEntry();
                s.GetNextEntry();
                s.GetNextEntry();
                s.GetNextEntry();
                s.GetNextEntry();
                while ((theEntry = s.GetNextEntry()) != null)
                {
                    string strDirName = Path.GetDirectoryName(theEntry.Name);
                    string strFileName = Path.GetFileName(theEntry.Name);
                    fname = Path.GetExtension(theEntry.Name);
                    if (strFileName != string.Empty && fname == ".xml")
                    {
                        // Only entries inside strDestPath get this far; anything else throws to
                        // the outer catch.
                        strFilePath = GetEntryPath(strDestPath, theEntry.Name);
                        FileStream outStream = File.Create(strFilePath);
                        int size;
                        byte[] data = new byte[2048];
                        while (true)
                        {
                            try
                            {
                                size = s.Read(data, 0, data.Length);
                                if (size > 0)
                                {
                                    outStream.Write(data, 0, size);
                                }
                                else
                                {
                                    break;
                                }
                            }
                            catch (Exception ex)
                            {
                                RelateMessage.MsgInformation(ex.ToString());
                                strFilePath = "";
                                break;
                            }
                        }
                        // Leaves the written file in place and returns its path.
                        outStream.Close();
                        break;
                    }
                }
                s.Close();
            }
            catch (Exception ex)
            {
                strFilePath = "";
                RelateMessage.MsgInformation(ex.ToString());
                return strFilePath;
            }
            return strFilePath;
        }

        /// <summary>
        /// Passes over six entries as in Extract6, then decrypts the extracted file in place with
        /// Key and returns its path, or an empty string on any failure.
        /// </summary>
        private string Extract6WithKey(string strZIP, string strDestPath,string Key)
        {
            ZipInputStream s = null;
            ZipEntry theEntry;
            string strFilePath = "";
            string fname = "";
            try
            {
                s = new ZipInputStream(File.OpenRead(strZIP));
                s.Password = "password";
                // Six skips, so the loop starts at the seventh entry.
                s.GetNextEntry();
                s.GetNextEntry();
                s.GetNextEntry();
                s.GetNextEntry();
                s.GetNextEntry();
                s.GetNextEntry();
                while ((theEntry = s.GetNextEntry()) != null)
                {
                    string strDirName = Path.GetDirectoryName(theEntry.Name);
                    string strFileName = Path.GetFileName(theEntry.Name);
                    fname = Path.GetExtension(theEntry.Name);
                    if (strFileName != string.Empty && fname == ".xml")
                    {
                        strFilePath = GetEntryPath(strDestPath, theEntry.Name);
                        FileStream outStream = File.Create(strFilePath);
                        int size;
                        byte[] data = new byte[2048];
                        while (true)
                        {
                            try
                            {
                                size = s.Read(data, 0, data.Length);
                                if (size > 0)
                                {
                                    outStream.Write(data, 0, size);
                                }
                                else
                                {
                                    break;
                                }
                            }
                            catch (Exception ex)
                            {
                                RelateMessage.MsgInformation(ex.ToString());
                                strFilePath = "";
                                break;
                            }
                        }
                        // Closed before the read-back below, because ReadXMLFile1 opens the same
                        // path.
                        outStream.Close();
                        try
                        {

                            string Xml = RelateFunctions.ReadXMLFile1(strFilePath);

                            // The decrypted text replaces the file's content; the encrypted copy
                            // is not kept.
                            string DecryptednewXml = Encrypt.doDecryptWithKey(Xml, Key);
                            File.Delete(strFilePath);
                            RelateFunctions.CreateXMLFile(strFilePath, DecryptednewXml);
                        }
                        catch (Exception ex)
                        {
                            RelateMessage.MsgInformation(ex.ToString());
                            // The empty path tells the caller that no usable decrypted file
                            // exists.
                            strFilePath = "";
                            break;

                        }
                        break;
                    }
                }
                s.Close();
            }
            catch (Exception ex)
            {
                strFilePath = "";
                RelateMessage.MsgInformation(ex.ToString());
                return strFilePath;
            }
            return strFilePath;
        }

        /// <summary>
        /// Behaves like Extract4 but passes over seven entries, so the eighth is the first one
        /// examined. An archive with seven or fewer entries yields an empty string.
        /// </summary>
        private string Extract7(string strZIP, string strDestPath)
        {
            ZipInputStream s = null;
            ZipEntry theEntry;
            string strFilePath = "";
            string fname = "";
            try
            {
                s = new ZipInputStream(File.OpenRead(strZIP));
                s.Password = "password";
                // Seven skips: for entries numbered 1 to 9, only 8 and 9 can be extracted.
                s.GetNextEntry();
                s.GetNextEntry();
                s.GetNextEntry();
                s.GetNextEntry();
                s.GetNextEntry();
                s.GetNextEntry();
                s.GetNextEntry();
                while ((theEntry = s.GetNextEntry()) != null)
                {
                    string strDirName = Path.GetDirectoryName(theEntry.Name);
                    string strFileName = Path.GetFileName(theEntry.Name);
                    fname = Path.GetExtension(theEntry.Name);
                    // Name and extension are taken from the entry's full archive name, which may
                    // include folder parts.
                    if (strFileName != string.Empty && fname == ".xml")
                    {
                        strFilePath = GetEntryPath(strDestPath, theEntry.Name);
                        FileStream outStream = File.Create(strFilePath);
                        int size;
                        byte[] data = new byte[2048];
                        while (true)
                        {
                            try
                            {
                                size = s.Read(data, 0, data.Length);
                                if (size > 0)
                                {
                                    outStream.Write(data, 0, size);
                                }
                                else
                                {
                                    break;
                                }
                            }
                            catch (Exception ex)
                            {
                                RelateMessage.MsgInformation(ex.ToString());
                                strFilePath = "";
                                break;
                            }
                        }
                        // Closing here also covers the case where the read loop ended through its
                        // catch.
                        outStream.Close();
                        break;
                    }
                }
                s.Close();
            }
            catch (Exception ex)
            {
                strFilePath = "";
                RelateMessage.MsgInformation(ex.ToString());
                return strFilePath;
            }
            return strFilePath;
        }

        /// <summary>
        /// Passes over seven entries as in Extract7, then decrypts the extracted file in place with
        /// Key and returns its path, or an empty string on failure.
        /// </summary>
        private string Extract7WithKey(string strZIP, string strDestPath,string Key)
        {
            ZipInputStream s = null;
            ZipEntry theEntry;
            string strFilePath = "";
            string fname = "";
            try
            {
                // The archive file is opened for reading; if it is missing or locked, the outer
                // catch reports the error and returns an empty string.
                s = new ZipInputStream(File.OpenRead(strZIP));
                s.Password = "password";
                // Seven skips, matching Extract7, so the eighth entry is the first candidate.
                s.GetNextEntry();
                s.GetNextEntry();
                s.GetNextEntry();
                s.GetNextEntry();
                s.GetNextEntry();
                s.GetNextEntry();
                s.GetNextEntry();
                while ((theEntry = s.GetNextEntry()) != null)
                {
                    string strDirName = Path.GetDirectoryName(theEntry.Name);
                    string strFileName = Path.GetFileName(theEntry.Name);
                    fname = Path.GetExtension(theEntry.Name);
                    if (strFileName != string.Empty && fname == ".xml")
                    {
                        strFilePath = GetEntryPath(strDestPath, theEntry.Name);
                        FileStream outStream = File.Create(strFilePath);
                        int size;
                        byte[] data = new byte[2048];
                        while (true)
                        {
                            try
                            {
                                size = s.Read(data, 0, data.Length);
                                if (size > 0)
                                {
                                    outStream.Write(data, 0, size);
                                }
                                else
                                {
                                    break;
                                }
                            }
                            catch (Exception ex)
                            {
                                RelateMessage.MsgInformation(ex.ToString());
                                strFilePath = "";
                                break;
                            }
                        }
                        outStream.Close();
                        try
                        {
                            // Reads back the encrypted XML text that was just written.
                            string Xml = RelateFunctions.ReadXMLFile1(strFilePath);
                            string DecryptednewXml = Encrypt.doDecryptWithKey(Xml, Key);
                            // The same path is reused for the decrypted output, which keeps the
                            // returned value valid.
                            File.Delete(strFilePath);
                            RelateFunctions.CreateXMLFile(strFilePath, DecryptednewXml);
                        }   
                        catch (Exception ex)
                        {
                            RelateMessage.MsgInformation(ex.ToString());
                            strFilePath = "";
                            break;
                        }
                        break;
                    }
                }
                s.Close();
            }
            catch (Exception ex)
            {
                strFilePath = "";
                RelateMessage.MsgInformation(ex.ToString());
                return strFilePath;
            }
            return strFilePath;
        }

        /// <summary>
        /// Behaves like Extract4 but passes over nine entries, so the tenth entry is the first one
        /// examined. In an archive of twelve entries, entries 10, 11 and 12 are the candidates.
        /// </summary>
        private string Extract8(string strZIP, string strDestPath)
        {
            ZipInputStream s = null;
            ZipEntry theEntry;
            string strFilePath = "";
            string fname = "";
            try
            {
                s = new ZipInputStream(File.OpenRead(strZIP));
                s.Password = "password";
                // Nine GetNextEntry calls follow, each skipping one entry, so the loop begins at
                // the tenth.
                s.GetNextEntry();
                s.GetNextEntry();
                s.GetNextEntry();
                s.GetNextEntry();
                s.GetNextEntry();
                s.GetNextEntry();
                s.GetNextEntry();
                s.GetNextEntry();
                s.GetNextEntry();
                while ((theEntry = s.GetNextEntry()) != null)
                {
                    string strDirName = Path.GetDirectoryName(theEntry.Name);
                    string strFileName = Path.GetFileName(theEntry.Name);
                     fname = Path.GetExtension(theEntry.Name);
                    // A matching entry ends the search after it is written, even if later entries
                    // would also match.
                    if (strFileName != string.Empty && fname == ".xml")
                    {
                        strFilePath = GetEntryPath(strDestPath, theEntry.Name);
                        FileStream outStream = File.Create(strFilePath);
                        int size;
                        byte[] data = new byte[2048];
                        while (true)
                        {
                            try
                            {
                                size = s.Read(data, 0, data.Length);
                                if (size > 0)
                                {
                                    outStream.Write(data, 0, size);
                                }
                                else
                                {
                                    break;
                                }
                            }
                            catch (Exception ex)
                            {
                                RelateMessage.MsgInformation(ex.ToString());
                                strFilePath = "";
                                break;
                            }
                        }
                        // Finishes the file before the loop is left by the break below.
                        outStream.Close();
                        break;
                    }
                }
                s.Close();
            }
            catch (Exception ex)
            {
                strFilePath = "";
                RelateMessage.MsgInformation(ex.ToString());
                return strFilePath;
            }
            return strFilePath;
        }

        /// <summary>
        /// Passes over nine entries as in Extract8, then decrypts the extracted file in place with
        /// Key and returns its path, or an empty string on failure.
        /// </summary>
        private string Extract8WithKey(string strZIP, string strDestPath,string Key)
        {
            ZipInputStream s = null;
            ZipEntry theEntry;
            string strFilePath = "";
            string fname = "";
            try
            {
                s = new ZipInputStream(File.OpenRead(strZIP));
                s.Password = "password";
                // Nine skips, so the tenth entry is the first candidate, as in Extract8.
                s.GetNextEntry();
                s.GetNextEntry();
                s.GetNextEntry();
                s.GetNextEntry();
                s.GetNextEntry();
                s.GetNextEntry();
                s.GetNextEntry();
                s.GetNextEntry();
                s.GetNextEntry();
                while ((theEntry = s.GetNextEntry()) != null)
                {
                    string strDirName = Path.GetDirectoryName(theEntry.Name);
                    string strFileName = Path.GetFileName(theEntry.Name);
                    fname = Path.GetExtension(theEntry.Name);
                    if (strFileName != string.Empty && fname == ".xml")
                    {
                        strFilePath = GetEntryPath(strDestPath, theEntry.Name);
                        FileStream outStream = File.Create(strFilePath);
                        int size;
                        byte[] data = new byte[2048];
                        while (true)
                        {
                            try
                            {
                                size = s.Read(data, 0, data.Length);
                                if (size > 0)
                                {
                                    outStream.Write(data, 0, size);
                                }
                                else
                                {
                                    break;
                                }
                            }
                            catch (Exception ex)
                            {
                                RelateMessage.MsgInformation(ex.ToString());
                                strFilePath = "";
                                break;
                            }
                        }
                        // Must be closed before the file is read back for decryption.
                        outStream.Close();
                        try
                        {
                            string Xml = RelateFunctions.ReadXMLFile1(strFilePath);
                            // Produces the decrypted XML text that replaces the file's content
                            // below.
                            string DecryptednewXml = Encrypt.doDecryptWithKey(Xml, Key);
                            File.Delete(strFilePath);
                            RelateFunctions.CreateXMLFile(strFilePath, DecryptednewXml);
                        }
                        catch (Exception ex)
                        {
                            RelateMessage.MsgInformation(ex.ToString());
                            // Any failure in the decrypt-and-rewrite step turns the result into an
                            // empty string.
                            strFilePath = "";
                            break;
                        }
                        break;
                    }
                }
                s.Close();
            }
            catch (Exception ex)
            {
                strFilePath = "";
                RelateMessage.MsgInformation(ex.ToString());
                return strFilePath;
            }
            return strFilePath;
        }

        /// <summary>
        /// Behaves like Extract4 but passes over ten entries, so the eleventh is the first one
        /// examined. An archive of ten or fewer entries yields an empty string.
        /// </summary>
        private string Extract9(string strZIP, string strDestPath)
        {
            ZipInputStream s = null;
            ZipEntry theEntry;
            string strFilePath = "";
            string fname = "";
            try
            {
                s = new ZipInputStream(File.OpenRead(strZIP));
                s.Password = "password";
                // Ten skips: for entries numbered 1 to 13, only 11, 12 and 13 are searched.
                s.GetNextEntry();
                s.GetNextEntry();
                s.GetNextEntry();
                s.GetNextEntry();
                s.GetNextEntry();
                s.GetNextEntry();
                s.GetNextEntry();
                s.GetNextEntry();
                s.GetNextEntry();
                s.GetNextEntry();
                while ((theEntry = s.GetNextEntry()) != null)
                {
                    string strDirName = Path.GetDirectoryName(theEntry.Name);
                    string strFileName = Path.GetFileName(theEntry.Name);
                     fname = Path.GetExtension(theEntry.Name);
                    if (strFileName != string.Empty && fname == ".xml")
                    {
                        // The path is built from the entry name as stored, including any folder
                        // parts, under strDestPath.
                        strFilePath = GetEntryPath(strDestPath, theEntry.Name);
                        FileStream outStream = File.Create(strFilePath);
                        int size;
                        byte[] data = new byte[2048];
                        while (true)
                        {
                            try
                            {
                                size = s.Read(data, 0, data.Length);
                                if (size > 0)
                                {
                                    outStream.Write(data, 0, size);
                                }
                                else
                                {
                                    break;
                                }
                            }
                            catch (Exception ex)
                            {
                                RelateMessage.MsgInformation(ex.ToString());
                                strFilePath = "";
                                break;
                            }
                        }
                        // Closed whether the copy finished or stopped on a read error.
                        outStream.Close();
                        break;
                    }
                }
                s.Close();
            }
            catch (Exception ex)
            {
                strFilePath = "";
                RelateMessage.MsgInformation(ex.ToString());
                return strFilePath;
            }
            return strFilePath;
        }

        /// <summary>
        /// Passes over ten entries as in Extract9, then decrypts the extracted file in place with
        /// Key and returns its path, or an empty string on failure.
        /// </summary>
        private string Extract9WithKey(string strZIP, string strDestPath, string Key)
        {
            ZipInputStream s = null;
            ZipEntry theEntry;
            string strFilePath = "";
            string fname = "";
            try
            {
                s = new ZipInputStream(File.OpenRead(strZIP));
                s.Password = "password";
                // Ten skips, so the eleventh entry is the first one tested.
                s.GetNextEntry();
                s.GetNextEntry();
                s.GetNextEntry();
                s.GetNextEntry();
                s.GetNextEntry();
                s.GetNextEntry();
                s.GetNextEntry();
                s.GetNextEntry();
                s.GetNextEntry();
                s.GetNextEntry();
                while ((theEntry = s.GetNextEntry()) != null)
                {
                    string strDirName = Path.GetDirectoryName(theEntry.Name);
                    string strFileName = Path.GetFileName(theEntry.Name);
                    fname = Path.GetExtension(theEntry.Name);
                    if (strFileName != string.Empty && fname == ".xml")
                    {
                        strFilePath = GetEntryPath(strDestPath, theEntry.Name);
                        FileStream outStream = File.Create(strFilePath);
                        int size;
                        byte[] data = new byte[2048];
                        while (true)
                        {
                            try
                            {
                                size = s.Read(data, 0, data.Length);
                                if (size > 0)
                                {
                                    outStream.Write(data, 0, size);
                                }
                                else
                                {
                                    break;
                                }
                            }
                            catch (Exception ex)
                            {
                                RelateMessage.MsgInformation(ex.ToString());
                                strFilePath = "";
                                break;
                            }
                        }
                        outStream.Close();
                        try
                        {
                            // Reads back the still-encrypted text written by the copy loop above.
                            string Xml = RelateFunctions.ReadXMLFile1(strFilePath);
                            string DecryptednewXml = Encrypt.doDecryptWithKey(Xml, Key);
                            // Deleting before rewriting keeps a single file at the returned path.
                            File.Delete(strFilePath);
                            RelateFunctions.CreateXMLFile(strFilePath, DecryptednewXml);
                        }
                        catch (Exception ex)
                        {
                            RelateMessage.MsgInformation(ex.ToString());
                            strFilePath = "";
                            break;
                        }
                        break;
                    }
                }
                s.Close();
            }
            catch (Exception ex)
            {
                strFilePath = "";
                RelateMessage.MsgInformation(ex.ToString());
                return strFilePath;
            }
            return strFilePath;
        }

        /// <summary>
        /// Behaves like Extract4 but passes over eleven entries, so the twelfth is the first one
        /// examined and the first .xml entry from there on is written.
        /// </summary>
        private string Extract10(string strZIP, string strDestPath)
        {
            ZipInputStream s = null;
            ZipEntry theEntry;
            string strFilePath = "";
            string fname = "";
            try
            {
                s = new ZipInputStream(File.OpenRead(strZIP));
                s.Password = "password";
                // Eleven skips: an archive needs at least twelve entries for anything to be
                // extracted.
                s.GetNextEntry();
                s.GetNextEntry();
                s.GetNextEntry();
                s.GetNextEntry();
                s.GetNextEntry();
                s.GetNextEntry();
                s.GetNextEntry();
                s.GetNextEntry();
                s.GetNextEntry();
                s.GetNextEntry();
                s.GetNextEntry();
                while ((theEntry = s.GetNextEntry()) != null)
                {
                    string strDirName = Path.GetDirectoryName(theEntry.Name);
                    string strFileName = Path.GetFileName(theEntry.Name);
                     fname = Path.GetExtension(theEntry.Name);
                    // Non-matching entries are left unread and are moved past by the next
                    // GetNextEntry call.
                    if (strFileName != string.Empty && fname == ".xml")
                    {
                        strFilePath = GetEntryPath(strDestPath, theEntry.Name);
                        FileStream outStream = File.Create(strFilePath);
                        int size;
                        byte[] data = new byte[2048];
                        while (true)
                        {
                            try
                            {
                                size = s.Read(data, 0, data.Length);
                                if (size > 0)
                                {
                                    outStream.Write(data, 0, size);
                                }
                                else
                                {
                                    break;
                                }
                            }
                            catch (Exception ex)
                            {
                                RelateMessage.MsgInformation(ex.ToString());
                                strFilePath = "";
                                break;
                            }
                        }
                        // Closing flushes the extracted bytes before the method returns the path.
                        outStream.Close();
                        break;
                    }
                }
                s.Close();
            }
            catch (Exception ex)
            {
                strFilePath = "";
                RelateMessage.MsgInformation(ex.ToString());
                return strFilePath;
            }
            return strFilePath;
        }

        /// <summary>
        /// Passes over eleven entries as in Extract10, then decrypts the extracted file in place
        /// with Key and returns its path, or an empty string on failure.
        /// </summary>
        private string Extract10WithKey(string strZIP, string strDestPath,string Key)
        {
            ZipInputStream s = null;
            ZipEntry theEntry;
            string strFilePath = "";
            string fname = "";
            try
            {
                s = new ZipInputStream(File.OpenRead(strZIP));
                s.Password = "password";
                // Eleven skips, so the twelfth entry is the first candidate, as in Extract10.
                s.GetNextEntry();
                s.GetNextEntry();
                s.GetNextEntry();
                s.GetNextEntry();
                s.GetNextEntry();
                s.GetNextEntry();
                s.GetNextEntry();
                s.GetNextEntry();
                s.GetNextEntry();
                s.GetNextEntry();
                s.GetNextEntry();
                while ((theEntry = s.GetNextEntry()) != null)
                {
                    string strDirName = Path.GetDirectoryName(theEntry.Name);
                    string strFileName = Path.GetFileName(theEntry.Name);
                     fname = Path.GetExtension(theEntry.Name);
                    if (strFileName != string.Empty && fname == ".xml")
                    {
                        strFilePath = GetEntryPath(strDestPath, theEntry.Name);
                        FileStream outStream = File.Create(strFilePath);
                        int size;
                        byte[] data = new byte[2048];
                        while (true)
                        {
                            try
                            {
                                size = s.Read(data, 0, data.Length);
                                if (size > 0)
                                {
                                    outStream.Write(data, 0, size);
                                }
                                else
                                {
                                    break;
                                }
                            }
                            catch (Exception ex)
                            {
                                RelateMessage.MsgInformation(ex.ToString());
                                strFilePath = "";
                                break;
                            }
                        }
                        outStream.Close();
                        try
                        {
                            // Reads back the extracted file so that its text can be decrypted.
                            string Xml = RelateFunctions.ReadXMLFile1(strFilePath);
                            string DecryptednewXml = Encrypt.doDecryptWithKey(Xml, Key);
                            // The encrypted copy is removed and replaced under the same name by
                            // the decrypted text.
                            File.Delete(strFilePath);
                            RelateFunctions.CreateXMLFile(strFilePath, DecryptednewXml);
                        }
                        catch (Exception ex)
                        {
                            RelateMessage.MsgInformation(ex.ToString());
                            // Ends the search with an empty path after a failed decryption.
                            strFilePath = "";
                            break;
                        }
                        break;
                    }
                }
                s.Close();
            }
            catch (Exception ex)
            {
                strFilePath = "";
                RelateMessage.MsgInformation(ex.ToString());
                return strFilePath;
            }
            return strFilePath;
        }

        /// <summary>
        /// Behaves like Extract4 but passes over twelve entries, so the thirteenth is the first one
        /// examined. In an archive of fifteen entries, entries 13, 14 and 15 are the candidates.
        /// </summary>
        private string Extract11(string strZIP, string strDestPath)
        {
            ZipInputStream s = null;
            ZipEntry theEntry;
            string strFilePath = "";
            string fname = "";
            try
            {
                s = new ZipInputStream(File.OpenRead(strZIP));
                s.Password = "password";
                // Twelve skips follow, one entry each.
                s.GetNextEntry();
                s.GetNextEntry();
                s.GetNextEntry();
                s.GetNextEntry();
                s.GetNextEntry();
                s.GetNextEntry();
                s.GetNextEntry();
                s.GetNextEntry();
                s.GetNextEntry();
                s.GetNextEntry();
                s.GetNextEntry();
                s.GetNextEntry();
                while ((theEntry = s.GetNextEntry()) != null)
                {
                    string strDirName = Path.GetDirectoryName(theEntry.Name);
                    string strFileName = Path.GetFileName(theEntry.Name);
                     fname = Path.GetExtension(theEntry.Name);
                    if (strFileName != string.Empty && fname == ".xml")
                    {
                        // Entries that resolve outside strDestPath throw here and produce an empty
                        // result through the outer catch.
                        strFilePath = GetEntryPath(strDestPath, theEntry.Name);
                        FileStream outStream = File.Create(strFilePath);
                        int size;
                        byte[] data = new byte[2048];
                        while (true)
                        {
                            try
                            {
                                size = s.Read(data, 0, data.Length);
                                if (size > 0)
                                {
                                    outStream.Write(data, 0, size);
                                }
                                else
                                {
                                    break;
                                }
                            }
                            catch (Exception ex)
                            {
                                RelateMessage.MsgInformation(ex.ToString());
                                strFilePath = "";
                                break;
                            }
                        }
                        // Releases the output file before leaving the entry loop.
                        outStream.Close();
                        break;
                    }
                }
                s.Close();
            }
            catch (Exception ex)
            {
                strFilePath = "";
                RelateMessage.MsgInformation(ex.ToString());
                return strFilePath;
            }
            return strFilePath;
        }

        /// <summary>
        /// Passes over twelve entries as in Extract11, then decrypts the extracted file in place
        /// with Key and returns its path, or an empty string on failure.
        /// </summary>
        private string Extract11WithKey(string strZIP, string strDestPath, string Key)
        {
            ZipInputStream s = null;
            ZipEntry theEntry;
            string strFilePath = "";
            string fname = "";
            try
            {
                s = new ZipInputStream(File.OpenRead(strZIP));
                s.Password = "password";
                // Twelve skips, so the thirteenth entry is the first candidate.
                s.GetNextEntry();
                s.GetNextEntry();
                s.GetNextEntry();
                s.GetNextEntry();
                s.GetNextEntry();
                s.GetNextEntry();
                s.GetNextEntry();
                s.GetNextEntry();
                s.GetNextEntry();
                s.GetNextEntry();
                s.GetNextEntry();
                s.GetNextEntry();
                while ((theEntry = s.GetNextEntry()) != null)
                {
                    string strDirName = Path.GetDirectoryName(theEntry.Name);
                     string strFileName = Path.GetFileName(theEntry.Name);
                     fname = Path.GetExtension(theEntry.Name);
                    if (strFileName != string.Empty && fname == ".xml")
                    {
                        strFilePath = GetEntryPath(strDestPath, theEntry.Name);
                        FileStream outStream = File.Create(strFilePath);
                        int size;
                        byte[] data = new byte[2048];
                        while (true)
                        {
                            try
                            {
                                size = s.Read(data, 0, data.Length);
                                if (size > 0)
                                {
                                    outStream.Write(data, 0, size);
                                }
                                else
                                {
                                    break;
                                }
                            }
                            catch (Exception ex)
                            {
                                RelateMessage.MsgInformation(ex.ToString());
                                strFilePath = "";
                                break;
                            }
                        }
                        // Closed before the read-back, because ReadXMLFile1 opens the same file.
                        outStream.Close();
                        try
                        {
                            string Xml = RelateFunctions.ReadXMLFile1(strFilePath);
                            // The decrypted text is written back to the same path below.
                            string DecryptednewXml = Encrypt.doDecryptWithKey(Xml, Key);
                            File.Delete(strFilePath);
                            RelateFunctions.CreateXMLFile(strFilePath, DecryptednewXml);
                        }
                        catch (Exception ex)
                        {
                            RelateMessage.MsgInformation(ex.ToString());
                            // The empty path tells the caller that no decrypted file is available.
                            strFilePath = "";
                            break;
                        }
                        break;
                    }
                }
                s.Close();
            }
            catch (Exception ex)
            {
                strFilePath = "";
                RelateMessage.MsgInformation(ex.ToString());
                return strFilePath;
            }
            return strFilePath;
        }

        /// <summary>
        /// Behaves like Extract4 but passes over thirteen entries, so the fourteenth is the first
        /// one examined. An archive with thirteen or fewer entries yields an empty string.
        /// </summary>
        private string Extract12(string strZIP, string strDestPath)
        {
            ZipInputStream s = null;
            ZipEntry theEntry;
            string strFilePath = "";
            string fname = "";
            try
            {
                s = new ZipInputStream(File.OpenRead(strZIP));
                s.Password = "password";
                // Thirteen skips: for entries numbered 1 to 16, only 14, 15 and 16 are searched.
                s.GetNextEntry();
                s.GetNextEntry();
                s.GetNextEntry();
                s.GetNextEntry();
                s.GetNextEntry();
                s.GetNextEntry();
                s.GetNextEntry();
                s.GetNextEntry();
                s.GetNextEntry();
                s.GetNextEntry();
                s.GetNextEntry();
                s.GetNextEntry();
                s.GetNextEntry();
                while ((theEntry = s.GetNextEntry()) != null)
                {
                    string strDirName = Path.GetDirectoryName(theEntry.Name);
                    string strFileName = Path.GetFileName(theEntry.Name);
                     fname = Path.GetExtension(theEntry.Name);
                    // The same filter as the other variants: a non-empty file name with the exact,
                    // case-sensitive extension .xml.
                    if (strFileName != string.Empty && fname == ".xml")
                    {
                        strFilePath = GetEntryPath(strDestPath, theEntry.Name);
                        FileStream outStream = File.Create(strFilePath);
                        int size;
                        byte[] data = new byte[2048];
                        while (true)
                        {
                            try
                            {
                                // Example: a 3000-byte entry is copied in reads of 2048 and 952
                                // bytes, then a read of 0 ends the loop.
                                size = s.Read(data, 0, data.Length);
                                if (size > 0)
                                {
                                    outStream.Write(data, 0, size);
                                }
                                else
                                {
                                    break;
                                }
                            }
                            catch (Exception ex)
                            {
                                RelateMessage.MsgInformation(ex.ToString());
                                strFilePath = "";
                                break;
                            }
                        }
                        // Closed before the break so the written file is complete when its path is
                        // returned.
                        outStream.Close();
                        break;
                    }
                }
                s.Close();
            }
            catch (Exception ex)
            {
                // Any failure outside the read loop is shown here, and the method returns an empty
                // string.
                strFilePath = "";
                RelateMessage.MsgInformation(ex.ToString());
                return strFilePath;
            }
            return strFilePath;
        }
    }
}
