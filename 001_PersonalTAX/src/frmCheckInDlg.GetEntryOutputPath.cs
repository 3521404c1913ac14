/*
 * Unpacks entries from password-protected ZIP archives into a destination folder, reads key data
 * from packaged archives, and loads return headers from XML into the form's table. Each extractor
 * opens the archive as a stream, skips a fixed number of leading entries where required, filters
 * entries by name and extension, and checks each entry's target path with GetEntryOutputPath
 * before copying bytes in 2048-byte blocks. The WithKey variants then decrypt the written file in
 * place using the supplied key. ReadKey and ReadMail take the archive path from txt_FileName,
 * write the KeyFile entry briefly under LocalApplicationData, read one value from it, and delete
 * it. ReadXmlFile fills one row of the shared dt table per file, and every method reports errors
 * through RelateMessage rather than throwing.
 */
using System;
using System.Data;
using System.IO;
using System.Windows.Forms;
using System.Xml;
using ICSharpCode.SharpZipLib.Zip;
namespace Personal_TAX
{
	public partial class frmCheckInDlg : frm_Master
	{
		/// <summary>
		/// Returns the joined path only when its fully resolved form lies inside destPath,
		/// otherwise null so callers skip the entry. For example, with destPath "C:\out", the entry
		/// "a.xml" resolves to "C:\out\a.xml" and is returned, while "..\a.xml" resolves to
		/// "C:\a.xml" and gives null. The returned value is the unresolved joined string, not the
		/// full path.
		/// </summary>
		private static string GetEntryOutputPath(string destPath, string entryName)
		{
			string outputPath = destPath + "/" + entryName;
			// Resolving destPath with a trailing "/" gives the base that every accepted entry path
			// must start with.
			string baseFull = Path.GetFullPath(destPath + "/");
			// The trailing separator stops a sibling folder such as "C:\outer" from passing the
			// prefix test for "C:\out".
			if (!baseFull.EndsWith(Path.DirectorySeparatorChar.ToString()))
			{
				baseFull += Path.DirectorySeparatorChar;
			}
			string fullPath = Path.GetFullPath(outputPath);
			// The comparison ignores case, which matches how Windows paths behave.
			if (!fullPath.StartsWith(baseFull, StringComparison.OrdinalIgnoreCase))
			{
				return null;
			}
			return outputPath;
		}
		/// <summary>
		/// Skips the first 13 entries, writes the first later ".xml" entry whose path is accepted,
		/// decrypts it with Key, and rewrites it at the same path. It returns that path, or "" when
		/// no entry matched or any step failed.
		/// </summary>
		private string Extract12WithKey(string strZIP, string strDestPath, string Key)
		{
			ZipInputStream zipStream = null;
			ZipEntry nextEntry = null;
			string outputPath = "";
			string extension = "";
			try
			{
				zipStream = new ZipInputStream((Stream)File.OpenRead(strZIP));
				zipStream.Password = "password";
				// These 13 calls advance past entries without reading them, so the loop starts at
				// the fourteenth entry.
				zipStream.GetNextEntry();
				zipStream.GetNextEntry();
				zipStream.GetNextEntry();
				zipStream.GetNextEntry();
				zipStream.GetNextEntry();
				zipStream.GetNextEntry();
				zipStream.GetNextEntry();
				zipStream.GetNextEntry();
				zipStream.GetNextEntry();
				zipStream.GetNextEntry();
				zipStream.GetNextEntry();
				zipStream.GetNextEntry();
				zipStream.GetNextEntry();
				while ((nextEntry = zipStream.GetNextEntry()) != null)
				{
					Path.GetDirectoryName(nextEntry.Name);
					string fileName = Path.GetFileName(nextEntry.Name);
					extension = Path.GetExtension(nextEntry.Name);
					// Skips directory entries, which have an empty file name, and any name whose
					// extension is not exactly ".xml" (the comparison is case-sensitive).
					if (!(fileName != string.Empty) || !(extension == ".xml"))
					{
						continue;
					}
					// Entries that would resolve outside strDestPath are passed over, and the
					// search moves on to the next entry.
					string entryPath = GetEntryOutputPath(strDestPath, nextEntry.Name);
					if (entryPath == null)
					{
						continue;
					}
					outputPath = entryPath;
					// File.Create overwrites any existing file at this path.
					FileStream fileStream = File.Create(outputPath);
					byte[] buffer = new byte[2048];
					while (true)
					{
						try
						{
							// Read on the zip stream returns the current entry's decompressed
							// bytes and 0 at the end of the entry, which ends the copy.
							int bytesRead = ((Stream)zipStream).Read(buffer, 0, buffer.Length);
							if (bytesRead <= 0)
							{
								break;
							}
							((Stream)fileStream).Write(buffer, 0, bytesRead);
							continue;
						}
						catch (Exception ex)
						{
							RelateMessage.MsgInformation(ex.ToString());
							// A read failure clears the result, but the partial file stays on disk
							// and the decrypt step below still runs on the empty path.
							outputPath = "";
							break;
						}
					}
					fileStream.Close();
					try
					{
						// The stored file is encrypted text; it is read, decrypted with Key,
						// deleted, and rewritten with the plain XML under the same name.
						string decryptedXml = Encrypt.doDecryptWithKey(RelateFunctions.ReadXMLFile1(outputPath), Key);
						File.Delete(outputPath);
						RelateFunctions.CreateXMLFile(outputPath, decryptedXml);
					}
					catch (Exception ex2)
					{
						RelateMessage.MsgInformation(ex2.ToString());
						outputPath = "";
					}
					// Only the first matching entry is handled; later entries in the archive are
					// ignored.
					break;
				}
				((Stream)zipStream).Close();
			}
			catch (Exception ex3)
			{
				// Failures to open or walk the archive clear the result, so callers see "" for any
				// failure.
				outputPath = "";
				RelateMessage.MsgInformation(ex3.ToString());
			}
			return outputPath;
		}
		/// <summary>
		/// Same selection as Extract13WithKey, but the matching ".xml" entry is written as stored,
		/// with no decryption.
		/// </summary>
		private string Extract13(string strZIP, string strDestPath)
		{
			ZipInputStream zipStream = null;
			ZipEntry nextEntry = null;
			string outputPath = "";
			string extension = "";
			try
			{
				zipStream = new ZipInputStream((Stream)File.OpenRead(strZIP));
				zipStream.Password = "password";
				// These 14 calls skip the leading entries, so the first entry considered is the
				// fifteenth.
				zipStream.GetNextEntry();
				zipStream.GetNextEntry();
				zipStream.GetNextEntry();
				zipStream.GetNextEntry();
				zipStream.GetNextEntry();
				zipStream.GetNextEntry();
				zipStream.GetNextEntry();
				zipStream.GetNextEntry();
				zipStream.GetNextEntry();
				zipStream.GetNextEntry();
				zipStream.GetNextEntry();
				zipStream.GetNextEntry();
				zipStream.GetNextEntry();
				zipStream.GetNextEntry();
				while ((nextEntry = zipStream.GetNextEntry()) != null)
				{
					Path.GetDirectoryName(nextEntry.Name);
					string fileName = Path.GetFileName(nextEntry.Name);
					extension = Path.GetExtension(nextEntry.Name);
					if (!(fileName != string.Empty) || !(extension == ".xml"))
					{
						continue;
					}
					string entryPath = GetEntryOutputPath(strDestPath, nextEntry.Name);
					if (entryPath == null)
					{
						continue;
					}
					outputPath = entryPath;
					FileStream fileStream = File.Create(outputPath);
					byte[] buffer = new byte[2048];
					while (true)
					{
						try
						{
							int bytesRead = ((Stream)zipStream).Read(buffer, 0, buffer.Length);
							if (bytesRead <= 0)
							{
								break;
							}
							((Stream)fileStream).Write(buffer, 0, bytesRead);
							continue;
						}
						catch (Exception ex)
						{
							RelateMessage.MsgInformation(ex.ToString());
							outputPath = "";
							break;
						}
					}
					fileStream.Close();
					// The method stops after the first written entry, so at most one file is
					// produced.
					break;
				}
				((Stream)zipStream).Close();
			}
			catch (Exception ex2)
			{
				outputPath = "";
				RelateMessage.MsgInformation(ex2.ToString());
			}
			return outputPath;
		}
		/// <summary>
		/// Skips 14 entries, then writes and decrypts the first accepted ".xml" entry exactly as
		/// Extract12WithKey does, one entry later in the archive.
		/// </summary>
		private string Extract13WithKey(string strZIP, string strDestPath, string Key)
		{
			ZipInputStream zipStream = null;
			ZipEntry nextEntry = null;
			string outputPath = "";
			string extension = "";
			try
			{
				zipStream = new ZipInputStream((Stream)File.OpenRead(strZIP));
				zipStream.Password = "password";
				zipStream.GetNextEntry();
				zipStream.GetNextEntry();
				zipStream.GetNextEntry();
				zipStream.GetNextEntry();
				zipStream.GetNextEntry();
				zipStream.GetNextEntry();
				zipStream.GetNextEntry();
				zipStream.GetNextEntry();
				zipStream.GetNextEntry();
				zipStream.GetNextEntry();
				zipStream.GetNextEntry();
				zipStream.GetNextEntry();
				zipStream.GetNextEntry();
				zipStream.GetNextEntry();
				while ((nextEntry = zipStream.GetNextEntry()) != null)
				{
					Path.GetDirectoryName(nextEntry.Name);
					string fileName = Path.GetFileName(nextEntry.Name);
					extension = Path.GetExtension(nextEntry.Name);
					if (!(fileName != string.Empty) || !(extension == ".xml"))
					{
						continue;
					}
					string entryPath = GetEntryOutputPath(strDestPath, nextEntry.Name);
					if (entryPath == null)
					{
						continue;
					}
					outputPath = entryPath;
					FileStream fileStream = File.Create(outputPath);
					byte[] buffer = new byte[2048];
					while (true)
					{
						try
						{
							int bytesRead = ((Stream)zipStream).Read(buffer, 0, buffer.Length);
							if (bytesRead <= 0)
							{
								break;
							}
							((Stream)fileStream).Write(buffer, 0, bytesRead);
							continue;
						}
						catch (Exception ex)
						{
							RelateMessage.MsgInformation(ex.ToString());
							outputPath = "";
							break;
						}
					}
					fileStream.Close();
					try
					{
						string decryptedXml = Encrypt.doDecryptWithKey(RelateFunctions.ReadXMLFile1(outputPath), Key);
						File.Delete(outputPath);
						RelateFunctions.CreateXMLFile(outputPath, decryptedXml);
					}
					catch (Exception ex2)
					{
						RelateMessage.MsgInformation(ex2.ToString());
						outputPath = "";
					}
					break;
				}
				((Stream)zipStream).Close();
			}
			catch (Exception ex3)
			{
				outputPath = "";
				RelateMessage.MsgInformation(ex3.ToString());
			}
			return outputPath;
		}
		/// <summary>
		/// Writes the first accepted entry whose extension is exactly ".ZIP" in upper case, with no
		/// entries skipped, and returns its path or "".
		/// </summary>
		private string ExtractZip(string strZIP, string strDestPath)
		{
			ZipInputStream zipStream = null;
			ZipEntry nextEntry = null;
			string outputPath = "";
			string extension = "";
			try
			{
				zipStream = new ZipInputStream((Stream)File.OpenRead(strZIP));
				zipStream.Password = "password";
				while ((nextEntry = zipStream.GetNextEntry()) != null)
				{
					Path.GetDirectoryName(nextEntry.Name);
					string fileName = Path.GetFileName(nextEntry.Name);
					extension = Path.GetExtension(nextEntry.Name);
					// A name ending in lower-case ".zip" does not match and is skipped.
					if (!(fileName != string.Empty) || !(extension == ".ZIP"))
					{
						continue;
					}
					string entryPath = GetEntryOutputPath(strDestPath, nextEntry.Name);
					if (entryPath == null)
					{
						continue;
					}
					outputPath = entryPath;
					FileStream fileStream = File.Create(outputPath);
					byte[] buffer = new byte[2048];
					while (true)
					{
						try
						{
							int bytesRead = ((Stream)zipStream).Read(buffer, 0, buffer.Length);
							if (bytesRead <= 0)
							{
								break;
							}
							((Stream)fileStream).Write(buffer, 0, bytesRead);
							continue;
						}
						catch (Exception ex)
						{
							RelateMessage.MsgInformation(ex.ToString());
							outputPath = "";
							break;
						}
					}
					fileStream.Close();
					break;
				}
				((Stream)zipStream).Close();
			}
			catch (Exception ex2)
			{
				outputPath = "";
				RelateMessage.MsgInformation(ex2.ToString());
			}
			return outputPath;
		}
		/// <summary>
		/// Like ExtractZip, then treats the written ".ZIP" file as encrypted text, decrypts it with
		/// Key, and rewrites it in place.
		/// </summary>
		private string ExtractZipWithKey(string strZIP, string strDestPath, string Key)
		{
			ZipInputStream zipStream = null;
			ZipEntry nextEntry = null;
			string outputPath = "";
			string extension = "";
			try
			{
				zipStream = new ZipInputStream((Stream)File.OpenRead(strZIP));
				zipStream.Password = "password";
				while ((nextEntry = zipStream.GetNextEntry()) != null)
				{
					Path.GetDirectoryName(nextEntry.Name);
					string fileName = Path.GetFileName(nextEntry.Name);
					extension = Path.GetExtension(nextEntry.Name);
					if (!(fileName != string.Empty) || !(extension == ".ZIP"))
					{
						continue;
					}
					string entryPath = GetEntryOutputPath(strDestPath, nextEntry.Name);
					if (entryPath == null)
					{
						continue;
					}
					outputPath = entryPath;
					FileStream fileStream = File.Create(outputPath);
					byte[] buffer = new byte[2048];
					while (true)
					{
						try
						{
							int bytesRead = ((Stream)zipStream).Read(buffer, 0, buffer.Length);
							if (bytesRead <= 0)
							{
								break;
							}
							((Stream)fileStream).Write(buffer, 0, bytesRead);
							continue;
						}
						catch (Exception ex)
						{
							RelateMessage.MsgInformation(ex.ToString());
							outputPath = "";
							break;
						}
					}
					fileStream.Close();
					try
					{
						// ReadXMLFile1 and CreateXMLFile handle the written file as text, so the
						// decrypted content is saved back under the ".ZIP" name.
						string decryptedXml = Encrypt.doDecryptWithKey(RelateFunctions.ReadXMLFile1(outputPath), Key);
						File.Delete(outputPath);
						RelateFunctions.CreateXMLFile(outputPath, decryptedXml);
					}
					catch (Exception ex2)
					{
						RelateMessage.MsgInformation(ex2.ToString());
						outputPath = "";
					}
					break;
				}
				((Stream)zipStream).Close();
			}
			catch (Exception ex3)
			{
				outputPath = "";
				RelateMessage.MsgInformation(ex3.ToString());
			}
			return outputPath;
		}
		/// <summary>
		/// Writes every accepted non-directory entry, with no password and no extension filter, and
		/// returns the path of the last one written.
		/// </summary>
		private string ExtractDocument(string strZIP, string strDestPath)
		{
			ZipInputStream zipStream = null;
			ZipEntry nextEntry = null;
			string outputPath = "";
			try
			{
				zipStream = new ZipInputStream((Stream)File.OpenRead(strZIP));
				zipStream.Password = "";
				while ((nextEntry = zipStream.GetNextEntry()) != null)
				{
					Path.GetDirectoryName(nextEntry.Name);
					string fileName = Path.GetFileName(nextEntry.Name);
					Path.GetExtension(nextEntry.Name);
					// Only directory entries, whose file name is empty, are skipped; every other
					// entry is extracted.
					if (!(fileName != string.Empty))
					{
						continue;
					}
					string entryPath = GetEntryOutputPath(strDestPath, nextEntry.Name);
					if (entryPath == null)
					{
						continue;
					}
					outputPath = entryPath;
					FileStream fileStream = File.Create(outputPath);
					byte[] buffer = new byte[2048];
					while (true)
					{
						try
						{
							int bytesRead = ((Stream)zipStream).Read(buffer, 0, buffer.Length);
							if (bytesRead <= 0)
							{
								break;
							}
							((Stream)fileStream).Write(buffer, 0, bytesRead);
							continue;
						}
						catch (Exception ex)
						{
							RelateMessage.MsgInformation(ex.ToString());
							// After a read failure the loop goes on, so a later entry that
							// succeeds sets the result again.
							outputPath = "";
							break;
						}
					}
					// With no break, the loop keeps going; each accepted entry replaces
					// outputPath, so the value returned is the last one.
					fileStream.Close();
				}
				((Stream)zipStream).Close();
			}
			catch (Exception ex2)
			{
				outputPath = "";
				RelateMessage.MsgInformation(ex2.ToString());
			}
			return outputPath;
		}
		/// <summary>
		/// Extracts and decrypts every accepted entry in turn; the first decryption failure stops
		/// the loop and returns "".
		/// </summary>
		private string ExtractDocumentWithKey(string strZIP, string strDestPath, string Key)
		{
			ZipInputStream zipStream = null;
			ZipEntry nextEntry = null;
			string outputPath = "";
			try
			{
				zipStream = new ZipInputStream((Stream)File.OpenRead(strZIP));
				zipStream.Password = "";
				while ((nextEntry = zipStream.GetNextEntry()) != null)
				{
					Path.GetDirectoryName(nextEntry.Name);
					string fileName = Path.GetFileName(nextEntry.Name);
					Path.GetExtension(nextEntry.Name);
					if (!(fileName != string.Empty))
					{
						continue;
					}
					string entryPath = GetEntryOutputPath(strDestPath, nextEntry.Name);
					if (entryPath == null)
					{
						continue;
					}
					outputPath = entryPath;
					FileStream fileStream = File.Create(outputPath);
					byte[] buffer = new byte[2048];
					while (true)
					{
						try
						{
							int bytesRead = ((Stream)zipStream).Read(buffer, 0, buffer.Length);
							if (bytesRead <= 0)
							{
								break;
							}
							((Stream)fileStream).Write(buffer, 0, bytesRead);
							continue;
						}
						catch (Exception ex)
						{
							RelateMessage.MsgInformation(ex.ToString());
							outputPath = "";
							break;
						}
					}
					fileStream.Close();
					try
					{
						string decryptedXml = Encrypt.doDecryptWithKey(RelateFunctions.ReadXMLFile1(outputPath), Key);
						File.Delete(outputPath);
						RelateFunctions.CreateXMLFile(outputPath, decryptedXml);
					}
					catch (Exception ex2)
					{
						RelateMessage.MsgInformation(ex2.ToString());
						outputPath = "";
						// This break is reached only on failure; after a successful decrypt the
						// loop moves on to the next entry.
						break;
					}
				}
				((Stream)zipStream).Close();
			}
			catch (Exception ex3)
			{
				outputPath = "";
				RelateMessage.MsgInformation(ex3.ToString());
			}
			return outputPath;
		}
		/// <summary>
		/// Returns the text of the first SRNO child under a top-level KEY element in the archive's
		/// KeyFile entry, or "" on any failure.
		/// </summary>
		private string ReadKey()
		{
			// The last five characters of the trimmed name are compared case-sensitively with
			// "ptenc", with no dot. Names shorter than five characters are treated as not valid.
			string trimmedName = ((Control)txt_FileName).Text.ToString().Trim();
			string fileExtension = trimmedName.Length >= 5 ? trimmedName.Substring(trimmedName.Length - 5, 5) : "";
			// The key file is written briefly to the user's local application data folder and
			// removed in the finally block.
			string folderPath = Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData);
			string zipPath;
			string destPath = "";
			if (fileExtension == "ptenc")
			{
				zipPath = ((Control)txt_FileName).Text.ToString().Trim();
				destPath = folderPath;
			}
			else
			{
				RelateMessage.MsgInformation("Not a valid file.");
				RelateFunctions.SetFocus(txt_FileName);
				return "";
			}
			ZipInputStream zipStream = null;
			ZipEntry nextEntry = null;
			string keyFilePath = "";
			string extension = "";
			string result = "";
			try
			{
				zipStream = new ZipInputStream((Stream)File.OpenRead(zipPath));
				zipStream.Password = "password";
				// One entry is skipped, so the search starts at the archive's second entry.
				zipStream.GetNextEntry();
				while ((nextEntry = zipStream.GetNextEntry()) != null)
				{
					Path.GetDirectoryName(nextEntry.Name);
					string fileName = Path.GetFileName(nextEntry.Name);
					extension = Path.GetExtension(nextEntry.Name);
					if (!(fileName != string.Empty) || !(extension == ".xml"))
					{
						continue;
					}
					string entryPath = GetEntryOutputPath(destPath, nextEntry.Name);
					if (entryPath == null)
					{
						continue;
					}
					// Among accepted ".xml" entries, only those whose path contains "KeyFile"
					// (case-sensitive) are written and parsed.
					if (entryPath.IndexOf("KeyFile") < 0)
					{
						continue;
					}
					keyFilePath = entryPath;
					FileStream fileStream = File.Create(keyFilePath);
					byte[] buffer = new byte[2048];
					while (true)
					{
						try
						{
							int bytesRead = ((Stream)zipStream).Read(buffer, 0, buffer.Length);
							if (bytesRead <= 0)
							{
								break;
							}
							((Stream)fileStream).Write(buffer, 0, bytesRead);
							continue;
						}
						catch (Exception ex)
						{
							RelateMessage.MsgInformation(ex.ToString());
							keyFilePath = "";
							break;
						}
					}
					fileStream.Close();
					XmlDocument xmlDoc = new XmlDocument();
					// With no resolver, the XML load does not fetch external DTDs or entities.
					xmlDoc.XmlResolver = null;
					xmlDoc.Load(keyFilePath);
					// Only direct children of the document are checked, so KEY must be the root
					// element; names are compared in upper case.
					foreach (XmlNode childNode in ((XmlNode)(object)xmlDoc).ChildNodes)
					{
						if (childNode.LocalName.ToUpper() != "KEY")
						{
							continue;
						}
						foreach (XmlNode childNode2 in childNode.ChildNodes)
						{
							if (childNode2.LocalName.ToUpper() == "SRNO")
							{
								// The break leaves only the inner loop; the search carries on
								// through later entries, and a later KeyFile entry replaces this
								// result.
								result = childNode2.InnerText;
								break;
							}
						}
					}
				}
				((Stream)zipStream).Close();
			}
			catch (Exception ex2)
			{
				result = "";
				RelateMessage.MsgInformation(ex2.ToString());
			}
			finally
			{
				// The extracted key file is deleted whether parsing succeeded or failed, so the
				// key data stays on disk only while it is being read.
				if (!string.IsNullOrEmpty(keyFilePath))
				{
					File.Delete(keyFilePath);
				}
			}
			return result;
		}
		/// <summary>
		/// Same flow as ReadKey, but returns the text of the MAIL child under KEY instead of SRNO.
		/// </summary>
		private string ReadMail()
		{
			// Takes the last five characters of the trimmed file name and compares them with
			// "ptenc".
			string fileExtension = ((Control)txt_FileName).Text.ToString().Trim().Substring(((Control)txt_FileName).Text.ToString().Trim().Length - 5, 5);
			string folderPath = Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData);
			string zipPath;
			string destPath = "";
			if (fileExtension == "ptenc")
			{
				zipPath = ((Control)txt_FileName).Text.ToString().Trim();
				destPath = folderPath;
			}
			else
			{
				RelateMessage.MsgInformation("Not a valid file.");
				RelateFunctions.SetFocus(txt_FileName);
				return "";
			}
			ZipInputStream zipStream = null;
			ZipEntry nextEntry = null;
			string keyFilePath = "";
			string extension = "";
			string result = "";
			try
			{
				zipStream = new ZipInputStream((Stream)File.OpenRead(zipPath));
				zipStream.Password = "password";
				zipStream.GetNextEntry();
				while ((nextEntry = zipStream.GetNextEntry()) != null)
				{
					Path.GetDirectoryName(nextEntry.Name);
					string fileName = Path.GetFileName(nextEntry.Name);
					extension = Path.GetExtension(nextEntry.Name);
					if (!(fileName != string.Empty) || !(extension == ".xml"))
					{
						continue;
					}
					string entryPath = GetEntryOutputPath(destPath, nextEntry.Name);
					if (entryPath == null)
					{
						continue;
					}
					// keyFilePath is assigned before the KeyFile test, so it holds the last
					// accepted ".xml" path, and the finally block deletes that path.
					keyFilePath = entryPath;
					if (keyFilePath.IndexOf("KeyFile") < 0)
					{
						continue;
					}
					FileStream fileStream = File.Create(keyFilePath);
					byte[] buffer = new byte[2048];
					while (true)
					{
						try
						{
							int bytesRead = ((Stream)zipStream).Read(buffer, 0, buffer.Length);
							if (bytesRead <= 0)
							{
								break;
							}
							((Stream)fileStream).Write(buffer, 0, bytesRead);
							continue;
						}
						catch (Exception ex)
						{
							RelateMessage.MsgInformation(ex.ToString());
							keyFilePath = "";
							break;
						}
					}
					fileStream.Close();
					XmlDocument xmlDoc = new XmlDocument();
					xmlDoc.XmlResolver = null;
					xmlDoc.Load(keyFilePath);
					foreach (XmlNode childNode in ((XmlNode)(object)xmlDoc).ChildNodes)
					{
						if (childNode.LocalName.ToUpper() != "KEY")
						{
							continue;
						}
						foreach (XmlNode childNode2 in childNode.ChildNodes)
						{
							if (childNode2.LocalName.ToUpper() == "MAIL")
							{
								result = childNode2.InnerText;
								break;
							}
						}
					}
				}
				((Stream)zipStream).Close();
			}
			catch (Exception ex2)
			{
				result = "";
				RelateMessage.MsgInformation(ex2.ToString());
			}
			finally
			{
				if (!string.IsNullOrEmpty(keyFilePath))
				{
					File.Delete(keyFilePath);
				}
			}
			return result;
		}
		/// <summary>
		/// Reads attributes in document order until a SURNAME attribute is handled, then adds one
		/// row to dt for the file and ignores the rest.
		/// </summary>
		private void ReadXmlFile(string fileName)
		{
			using (XmlTextReader reader = new XmlTextReader(fileName))
			{
				// With no resolver, the reader does not fetch external DTDs or entities.
				reader.XmlResolver = null;
				bool rowAdded = false;
				DataRow row = dt.NewRow();
				string periodEnd = "";
				string ppsNumber = "";
				string taxYear = "";
				string fullName = "";
				try
				{
					while (((XmlReader)reader).Read())
					{
						// Elements without attributes are skipped, and once rowAdded is set no
						// further elements are examined.
						if (!((XmlTextReader)reader).HasAttributes || rowAdded)
						{
							continue;
						}
						while (((XmlReader)reader).MoveToNextAttribute())
						{
							switch (((XmlReader)reader).Name.ToUpper())
							{
							case "PERIODEND":
								periodEnd = ((XmlReader)reader).Value;
								row["Period End Date"] = (object)((XmlReader)reader).Value;
								// Takes the text from index 6 onward as the tax return year; with
								// a ten-character day/month/year value, this is the four-digit
								// year.
								string taxReturn = ((XmlReader)reader).Value.Substring(6);
								row["Tax Return"] = (object)taxReturn;
								break;
							case "FIRSTNAME":
								row["Firstname"] = (object)((XmlReader)reader).Value;
								break;
							case "PPSNSELF":
								row["PPS Number"] = (object)((XmlReader)reader).Value;
								ppsNumber = ((XmlReader)reader).Value;
								break;
							case "SURNAME":
								{
									row["Surname"] = (object)((XmlReader)reader).Value;
									row["Filename"] = (object)fileName;
									try
									{
										// The parse only checks the value; a value it cannot read
										// shows a message and asks the application to exit.
										DateTime.Parse(periodEnd);
										string year = periodEnd.Substring(6).ToString();
										// The row is added at the first SURNAME attribute, so
										// PERIODEND, FIRSTNAME and PPSNSELF must come before it to
										// be stored.
										dt.Rows.Add(row);
										taxYear = year;
									}
									catch (FormatException ex)
									{
										MessageBox.Show(periodEnd + " is not a correct date." + Environment.NewLine + "It exists in the file : " + fileName + " and needs to be changed." + Environment.NewLine + "Application will close.", "Incorrect date in Form 11" + Environment.NewLine + "Exception message : " + ex.Message);
										Application.Exit();
									}
									// rowAdded is set even when the date check fails, so later
									// attributes are still processed but no more elements are
									// read.
									rowAdded = true;
									break;
								}
							}
							// Runs after each attribute, so Name is rebuilt every time and ends up
							// reflecting the last values set; changes also reach the row already
							// added to dt.
							fullName = row["Firstname"].ToString() + " " + row["Surname"].ToString();
							row["Name"] = (object)fullName;
							// taxYear is set only once the row is added, so Imported is first
							// filled when the SURNAME attribute is processed, provided PPSNSELF
							// came earlier.
							if (ppsNumber != "" && taxYear != "")
							{
								if (RelateFunctions.IsImportRecordExist(ppsNumber, taxYear) > 0)
								{
									row["Imported"] = (object)"Yes";
								}
								else
								{
									row["Imported"] = (object)"No";
								}
							}
						}
						((XmlReader)reader).MoveToElement();
					}
				}
				catch
				{
				}
			}
		}
	}
}
