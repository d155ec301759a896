/*
 * Loads an interactivity described by a .dpf descriptor into a private working copy, lets the user
 * edit it, and saves, previews or publishes it. LoadInteractivity empties sWorkingFolder, copies
 * every file the descriptor lists into a subfolder named after it, and repoints m_sPIPFile at that
 * copy. From then on all edits act on the working copy. Saving copies the working set to a
 * destination folder and then calls LoadInteractivity again, so each save ends with a fresh
 * working copy of what was just written. Publishing runs PublishFlash on a separate thread. While
 * bThreadWorking is set, closing the form is cancelled.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Text;
using System.Windows.Forms;
using Microsoft.Win32;
using System.Threading;

namespace ZendaVik.PowerInteractPoint.PowerInteractPointInterface.Forms
{
    public partial class frmEditorForm : DevComponents.DotNetBar.Office2007RibbonForm
    {
        /// <summary>
        ///  Load the Interactivity and enable the editor stuffs
        /// </summary>
        void LoadInteractivity()
        {
            // Widens the properties panel and shows the flash host with its shadow labels. This
            // runs even when the load below fails and returns early.
            propertiesTabControl.Width = 300;
            sFlashEditor.Visible = true;
            lblShadowBottom.Visible = true;
            lblShadowLeft.Visible = true;
            lblShadowRight.Visible = true;
            lblShadowTop.Visible = true;
            // The timer stays stopped for the whole load. It is restarted only at the end of the
            // success path, so the early return on missing files leaves it stopped.
            timer1.Stop();
            RefreshRecentList();
            // On failure a non-template entry is dropped from the recent list. If the previously
            // shown movie still exists, m_sPIPFile is rebuilt as a .dpf beside it with the same
            // base name, e.g. W\Quiz\Quiz.swf gives W\Quiz\Quiz.dpf, and that movie is shown
            // again.
            if (!PIPOperations.ReadAndCheckFileExistance(m_sPIPFile))
            {
                MessageBox.Show("Files missing from created Interactivity folder, Unable to load Interactivity.", "PowerInteractPoint Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                if (!bIfTemplate)
                {
                    RecentInteractivities.Remove(m_sPIPFile);
                    RefreshRecentList();
                }
                if(File.Exists(sFlashMovieFile)){
                    m_sPIPFile = Path.Combine(Path.GetDirectoryName(sFlashMovieFile), Path.GetFileNameWithoutExtension(sFlashMovieFile)+".dpf");
                    sFlashEditor.Movie = sFlashMovieFile;
                }
                return;
            }
            // temporary file path
            string sPrivateNewFolder = Path.Combine(sWorkingFolder, Path.GetFileNameWithoutExtension(m_sPIPFile));
            // sPrivateNewFolder is sWorkingFolder joined with the descriptor's base name, e.g.
            // C:\Docs\Quiz\Quiz.dpf with working folder W gives W\Quiz.
            PIPOperations.TempPath = sPrivateNewFolder;
            // The four movie file names are read from the original descriptor but resolved inside
            // the working subfolder, which is where CopyDatas places them below.
            sFlashMovieFile = Path.Combine(sPrivateNewFolder, PIPOperations.GetProperty(m_sPIPFile, "FlashMovie"));
            sMovieXmlFile = Path.Combine(sPrivateNewFolder, PIPOperations.GetProperty(m_sPIPFile, "MovieXml"));
            sPropertyXmlFile = Path.Combine(sPrivateNewFolder, PIPOperations.GetProperty(m_sPIPFile, "PropertyXml"));
            sFlashPreloadFile = Path.Combine(sPrivateNewFolder, PIPOperations.GetProperty(m_sPIPFile, "PreLoader"));
            // Cleared so size and position entries left from the previous interactivity are not
            // written into this one by SaveSizeAndPosition.
            sizeTable.Properties.Clear();
            // create working folder 
            if (!Directory.Exists(sWorkingFolder))
            {
                Directory.CreateDirectory(sWorkingFolder);
            }
            // clear old data from working folder
            else
            {
                // Every subfolder of the working folder is removed, including a leftover copy of
                // this same interactivity. A folder that cannot be deleted is ignored, so the load
                // continues.
                foreach (string sTemp in Directory.GetDirectories(sWorkingFolder))
                {
                    ProductManagement.Common.DeleteAllFilesInThisFolder(sTemp);
                    try
                    {
                        Directory.Delete(sTemp,true);
                    }
                    catch (Exception) { }
                }
            }
            // This must follow the cleanup; otherwise the cleanup would delete the freshly copied
            // files.
            CopyDatas(m_sPIPFile, sPrivateNewFolder);
            // The variable is reused: it now holds the descriptor's path inside the working
            // subfolder, e.g. W\Quiz\Quiz.dpf, and its directory is that subfolder.
            sPrivateNewFolder = Path.Combine(sPrivateNewFolder, Path.GetFileName(m_sPIPFile));
            // Only the exact lowercase text "true" triggers resizing. It applies to the working
            // copies, recursively, and never touches the source files.
            if (PIPOperations.GetProperty(m_sPIPFile, "ResizeImage") == "true")
            {
                ChangeImageSizes(Path.GetDirectoryName(sPrivateNewFolder), new Size(2880, 2880));
            }
            
            // Records the source folder before m_sPIPFile is switched to the copy. Open and save
            // later use it to rebuild the saved location.
            sInteractSourcePath = Path.GetDirectoryName(m_sPIPFile);
            // The descriptor is copied last, with overwrite, beside the files CopyDatas placed.
            File.Copy(m_sPIPFile, sPrivateNewFolder, true);
            m_sPIPFile = sPrivateNewFolder;
            if (!bIfTemplate)
                this.Text = "PowerInteractPoint (Trial) - " + Path.GetFileName(m_sPIPFile);
            else
                this.Text = "PowerInteractPoint (Trial) - Untitled Interactivity";
            //Fill the flash with xml
            optrs = new PropXml.Operations(sPropertyXmlFile, null);
            // QuickView is false while editing. Preview and save set it to true.
            optrs.SaveToXml("QuickView", "false");
            // SourcePath still holds the folder the interactivity was saved from. File paths in
            // the property xml are moved from it to the working subfolder, and SourcePath is then
            // updated so the descriptor matches the rewritten xml.
            string sSourcePath = PIPOperations.GetProperty(m_sPIPFile, "SourcePath");
            optrs.ChangeFilePathTo(Path.GetDirectoryName(sPrivateNewFolder), sSourcePath);
            PIPOperations.SetProperty(m_sPIPFile, "SourcePath", Path.GetDirectoryName(sPrivateNewFolder));
            // The grid gets the table built from the property xml. Later calls refill pTable the
            // same way.
            pTable = optrs.FillPropertyGrid(null, 0);
            propGridTplProperties1.SelectedObject = pTable;
            propGridTplProperties1.ExpandAllGridItems();
            sFlashEditor.Movie = sFlashMovieFile;
            bFileCreated = false;
            timer1.Start();
            // A loaded saved interactivity starts as saved. A template starts unsaved, so opening
            // another file or closing prompts through Save.
            bSaved = true;
            if (bIfTemplate)
                bSaved = false;
            // Lays out the property grid after the grid has been filled.
            PropertyGrid_SizeChanging();
        }

        /// <summary>
        /// copy the previously saved interactivity's data to working folder to start editing
        /// </summary>
        /// <param name="dpfFile"></param>
        /// <param name="destFolder"></param>
        void CopyDatas(string dpfFile, string destFolder)
        {
            // Creates the destination up front, so files that sit directly in it need no further
            // folder creation.
            if (!Directory.Exists(destFolder))
                Directory.CreateDirectory(destFolder);
            string dpfDir = Path.GetDirectoryName(dpfFile);
            // Each listed name is treated as relative to the descriptor's folder.
            string[] allFiles = PIPOperations.GetAllFiles(dpfFile);
            foreach (string file in allFiles)
            {
                string pDestFolder = destFolder;
                // Skips any name that would resolve outside either the source or the destination
                // folder, e.g. "..\other.txt" or an absolute path.
                if (!IsInsideFolder(dpfDir, file) || !IsInsideFolder(destFolder, file))
                    continue;
                // Listed files that are not present in the source are skipped silently.
                if (File.Exists(Path.Combine(dpfDir, file)))
                {
                    // A name with a subfolder keeps that subfolder, e.g. "img\a.png" goes to
                    // destFolder\img\a.png, which is created first. Only the primary separator
                    // character is checked.
                    if (file.Contains(Path.DirectorySeparatorChar.ToString()))
                    {
                        pDestFolder = Path.Combine(destFolder, Path.GetDirectoryName(file));
                        Directory.CreateDirectory(pDestFolder);
                    }
                    File.Copy(Path.Combine(dpfDir, file), Path.Combine(pDestFolder, Path.GetFileName(file)), true);
                }
            }
        }

        /// <summary>
        /// tells whether a file name listed in an interactivity resolves to a location within the given folder
        /// </summary>
        private static bool IsInsideFolder(string folder, string file)
        {
            // A null or empty folder means the current directory. Trailing separators are trimmed
            // and exactly one is appended, so C:\Data does not match C:\Data2\x.
            string baseFull = Path.GetFullPath(string.IsNullOrEmpty(folder) ? "." : folder).TrimEnd(Path.DirectorySeparatorChar, Path.AltDirectorySeparatorChar) + Path.DirectorySeparatorChar;
            // GetFullPath collapses "..". If file is rooted, Path.Combine returns it unchanged, so
            // a rooted path outside folder fails the test.
            string full = Path.GetFullPath(Path.Combine(folder ?? string.Empty, file));
            // Example: folder C:\A with file "..\B\x" gives C:\B\x, which does not start with
            // C:\A\, so the result is false. The folder itself has no trailing separator and is
            // also rejected.
            return full.StartsWith(baseFull, StringComparison.OrdinalIgnoreCase);
        }

        /// <summary>
        /// resize the images in the folder and its subfolders to fit the given size
        /// </summary>
        /// <param name="folder"></param>
        /// <param name="maxSize"></param>
        void ChangeImageSizes(string folder, Size maxSize)
        {
            // The MIME type is reset for each file. It comes from the "Content Type" value under
            // the extension's key in the classes root of the registry.
            string mime = "[default]";
            string ext = "";

            if (!Directory.Exists(folder))
            {
                return;
            }
            foreach (string file in Directory.GetFiles(folder))
            {
                ext = Path.GetExtension(file).ToLower();
                RegistryKey rk = Registry.ClassesRoot.OpenSubKey(ext);
                if (rk != null && rk.GetValue("Content Type") != null)
                {
                    mime = rk.GetValue("Content Type").ToString();
                }
                else
                {
                    mime = "[default]";
                }
                if (rk != null) rk.Close();

                // Only files whose registered type starts with "image" are opened. All other files
                // are left alone.
                if (mime.StartsWith("image"))
                {
                    Image img = Image.FromFile(file);

                    int imgWidth = img.Width;
                    int imgHeight = img.Height;
                    // Images that already fit the box are only opened and disposed.
                    if (imgHeight > maxSize.Width || imgWidth > maxSize.Height)
                    {
                        float ratio = 0;
                        float widthRatio = 0;
                        float heightRatio = 0;
                        widthRatio = (float)maxSize.Width / (float)imgWidth;
                        heightRatio = (float)maxSize.Height / (float)imgHeight;
                        // The smaller ratio is kept so both sides fit. Example: 5760x1440 in
                        // 2880x2880 gives widthRatio 0.5 and heightRatio 2, so the image becomes
                        // 2880x720. The int casts truncate.
                        if (heightRatio < widthRatio)
                            ratio = heightRatio;
                        else
                            ratio = widthRatio;
                        imgWidth = (int)(imgWidth * ratio);
                        imgHeight = (int)(imgHeight * ratio);
                        Bitmap b = new Bitmap(imgWidth, imgHeight);
                        Graphics g = Graphics.FromImage(b);
                        g.InterpolationMode = System.Drawing.Drawing2D.InterpolationMode.HighQualityBicubic;
                        g.DrawImage(img, 0, 0, imgWidth, imgHeight);
                        g.Dispose();
                        // The source image is disposed here, before the file is deleted and
                        // rewritten below.
                        img.Dispose();
                        // The image is re-encoded at quality 70 with the encoder whose MIME type
                        // equals the registry type. If no encoder matches, the file is left as it
                        // was and the bitmap is discarded.
                        long quality = 70;
                        System.Drawing.Imaging.EncoderParameter qualityParam = new System.Drawing.Imaging.EncoderParameter(System.Drawing.Imaging.Encoder.Quality, quality);
                        System.Drawing.Imaging.ImageCodecInfo codec = null;
                        System.Drawing.Imaging.ImageCodecInfo[] encoders = System.Drawing.Imaging.ImageCodecInfo.GetImageEncoders();

                        for (int i = 0; i < encoders.Length; i++)
                        {
                            if (encoders[i].MimeType == mime)
                            {
                                codec = encoders[i];
                                break;
                            }
                        }
                        if (codec != null)
                        {
                            System.Drawing.Imaging.EncoderParameters encoderParams = new System.Drawing.Imaging.EncoderParameters(1);
                            encoderParams.Param[0] = qualityParam;
                            // Attributes are reset so a read-only file can still be deleted before
                            // the new image is saved under the same name.
                            File.SetAttributes(file, FileAttributes.Normal);
                            File.Delete(file);
                            b.Save(file, codec, encoderParams);
                        }
                        b.Dispose();
                    }
                    img.Dispose();
                }
            }
            // Subfolders are handled after the files of this folder, with the same size limit.
            foreach (string dir in Directory.GetDirectories(folder))
            {
                ChangeImageSizes(dir, maxSize);
            }
        }

        #region appButtons events

        private void appCommandOpen_Executed(object sender, EventArgs e)
        {
            pnlChoiceContainer.Visible = false;
            buttonFile.Expanded = false;
            DialogResult result = DialogResult.Cancel;
            // resend the flash movie file so that image files in the file could be freed
            if (sFlashPreloadFile.Length != 0)
                sFlashEditor.Movie = sFlashPreloadFile;
            // accesss the parameters from ribbon
            string parameter = (sender as DevComponents.DotNetBar.ICommandSource).CommandParameter.ToString();

            // Open Interactivity
            SaveSizeAndPosition();
            // With unsaved changes, picking the current interactivity's own saved path does not
            // reload it. If that file does not exist yet it is saved first, and Abort stops the
            // open. Any other choice goes through Save, where Abort also stops the open.
            if (!bSaved)
            {
                if (parameter == Path.Combine(sInteractSourcePath, Path.GetFileName(m_sPIPFile)))
                {
                    if (!File.Exists(parameter))
                    {
                        appCommandSave_Executed(saveButton, new EventArgs());
                    }
                    result = DialogResult.Abort;
                }
                else
                    result = Save();
            }
            if (parameter == "Open" && result != DialogResult.Abort)
            {
                OpenFileDialog dialog = new OpenFileDialog();
                dialog.Filter = "PowerInteractPoint Files(*.dpf)|*.dpf";
                dialog.InitialDirectory = ProductManagement.Common.GetValueOfBrowserXml("Open Interactivity");
                result = dialog.ShowDialog();
                // m_sPIPFile changes only when the dialog returns OK and the listed files exist.
                // The path is added to the recent list and its folder is remembered for the next
                // dialog.
                if (result == DialogResult.OK && PIPOperations.ReadAndCheckFileExistance(dialog.FileName))
                {
                    m_sPIPFile = dialog.FileName;
                    RecentInteractivities.Add(m_sPIPFile);
                    ProductManagement.Common.SetValueOfBrowserXml("Open Interactivity", Path.GetDirectoryName(m_sPIPFile));
                }
                dialog.Dispose();
                dialog = null;
            }

                // Open from recent or template items
            else if (result != DialogResult.Abort)
            {
                // Recent and template entries are checked the same way. A broken entry is removed
                // from the recent list, and the message box result is replaced by Abort so nothing
                // is loaded.
                if (PIPOperations.ReadAndCheckFileExistance(parameter))
                {
                    m_sPIPFile = parameter;
                    result = DialogResult.OK;
                }
                else
                {
                    result = MessageBox.Show("Files missing from created Interactivity folder, Unable to load Interactivity.", "PowerInteractPoint", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    result = DialogResult.Abort;
                    RecentInteractivities.Remove(parameter);
                    RefreshRecentList();
                }
            }

            // Load the file if confirmed to load or allowed file exists
            if (result == DialogResult.OK)
            {
                this.MinimumSize = new Size(670, 430);
                // bool.Parse throws if IsTemplateFile is missing or not "True" or "False".
                // Templates are kept out of the recent list.
                if (bool.Parse(PIPOperations.GetProperty(m_sPIPFile, "IsTemplateFile")))
                {
                    bIfTemplate = true;
                    RecentInteractivities.Remove(m_sPIPFile);
                }
                else { bIfTemplate = false; }
                LoadInteractivity();
            }
                // else load previous file 
            else
            {
                // Any other outcome restores the current movie and shows the start choices again.
                sFlashEditor.Movie = sFlashMovieFile;
                ShowMainChoiceDialog();
            }
        }

        // Save all files required for flash editing to working folder
        private void appCommandSave_Executed(object sender, EventArgs e)
        {
            buttonFile.Expanded = false;
            DialogResult result = DialogResult.Cancel;
            bool bIsCustom = false;
            // The parameter is "Custom" for saving as a template, "Save As", or anything else for
            // a plain save to the current location.
            string parameter = (sender as DevComponents.DotNetBar.ICommandSource).CommandParameter.ToString();
            // Does nothing until an interactivity has been loaded.
            if (m_sPIPFile.Length != 0)
            {

                // Save As, save as Template or save a template-based Interactivity
                if (parameter == "Custom" || parameter == "Save As" || bIfTemplate)
                {

                    // save as Template
                    if (parameter == "Custom")
                    {
                        // frmCustom supplies the template name. The destination becomes
                        // sCustomFolder joined with that name.
                        bIsCustom = true;
                        frmCustom fc = new frmCustom();
                        fc.m_sCustomFile = Path.GetFileNameWithoutExtension(m_sPIPFile);
                        fc.m_sCustomPath = sCustomFolder;
                        result = fc.ShowDialog();
                        if (result == DialogResult.OK)
                        {
                            sInteractSourcePath = Path.Combine(sCustomFolder, fc.m_sCustomFile);
                        }
                        fc.Dispose();
                        fc = null;
                    }


                    else
                    {
                        bIsCustom = false;
                        SaveFileDialog dialog = new SaveFileDialog();
                        dialog.Filter = "PowerInteractPoint Files(*.dpf)|*.dpf";
                        dialog.InitialDirectory = ProductManagement.Common.GetValueOfBrowserXml("Save Interactivity");
                        result = dialog.ShowDialog();
                        if (result == DialogResult.OK)
                        {
                            sInteractSourcePath = dialog.FileName;
                            ProductManagement.Common.SetValueOfBrowserXml("Save Interactivity", Path.GetDirectoryName(sInteractSourcePath));
                        }
                        dialog.Dispose();
                        dialog = null;
                    }

                    // create required files for saving
                    if (result == DialogResult.OK)
                    {
                        this.Cursor = Cursors.AppStarting;
                        // If the chosen .dpf exists, its listed files and the descriptor are
                        // deleted, and the path becomes its folder plus ".dpf", e.g.
                        // D:\Out\Quiz\Quiz.dpf gives D:\Out\Quiz.dpf. Otherwise a folder named
                        // after the file is created.
                        if (File.Exists(sInteractSourcePath))
                        {
                            DeleteOldFiles(sInteractSourcePath);
                            sInteractSourcePath = Path.GetDirectoryName(sInteractSourcePath);
                            sInteractSourcePath += ".dpf";
                        }
                        else
                        {
                            Directory.CreateDirectory(Path.Combine(Path.GetDirectoryName(sInteractSourcePath), Path.GetFileNameWithoutExtension(sInteractSourcePath)));
                        }
                        // Either way sInteractSourcePath ends as a folder named after the base
                        // name, e.g. D:\Out\Quiz.
                        sInteractSourcePath = Path.Combine(Path.GetDirectoryName(sInteractSourcePath), Path.GetFileNameWithoutExtension(sInteractSourcePath));
                        string srcFile = Path.GetFileNameWithoutExtension(m_sPIPFile);
                        string dstFile = Path.GetFileName(sInteractSourcePath);
                        // When the new name differs, the working descriptor, its Image file and
                        // its swf are renamed in place to match. Example: Quiz saved as Test gives
                        // Test.dpf, Test.png and Test.swf. The descriptor's file list is then
                        // rebuilt from the working folder.
                        if (srcFile != dstFile)
                        {
                            dstFile = dstFile + ".dpf";
                            dstFile = Path.Combine(Path.GetDirectoryName(m_sPIPFile), dstFile);
                            File.Move(m_sPIPFile, dstFile);
                            m_sPIPFile = Path.Combine(Path.GetDirectoryName(m_sPIPFile), Path.GetFileName(sInteractSourcePath) + ".dpf");
                            // change image file name
                            dstFile = Path.GetExtension(PIPOperations.GetProperty(m_sPIPFile, "Image"));
                            dstFile = Path.GetFileName(sInteractSourcePath) + dstFile;
                            PIPOperations.SetProperty(m_sPIPFile, "Image", dstFile);
                            File.Move(Path.Combine(Path.GetDirectoryName(m_sPIPFile), srcFile + Path.GetExtension(dstFile)), Path.Combine(Path.GetDirectoryName(m_sPIPFile), dstFile));
                            // change swf name
                            dstFile = Path.GetFileName(sInteractSourcePath) + ".swf";
                            PIPOperations.SetProperty(m_sPIPFile, "FlashMovie", dstFile);
                            dstFile = Path.GetFileName(sInteractSourcePath) + ".swf";
                            dstFile = Path.Combine(Path.GetDirectoryName(sFlashMovieFile), dstFile);
                            File.Move(sFlashMovieFile, dstFile);
                            // dstFile is already rooted, so Path.Combine returns it unchanged.
                            sFlashMovieFile = Path.Combine(Path.GetDirectoryName(sFlashMovieFile), dstFile);
                            PIPOperations.SetFiles(m_sPIPFile, "Files", Path.GetDirectoryName(m_sPIPFile));
                        }
                    }
                    else return;
                }
                this.Cursor = Cursors.AppStarting;
                // File paths in the property xml are moved from the working subfolder to the
                // destination, and SourcePath records the destination, before the files are
                // copied.
                optrs.ChangeFilePathTo(sInteractSourcePath, Path.GetDirectoryName(m_sPIPFile));
                PIPOperations.SetProperty(m_sPIPFile, "SourcePath", sInteractSourcePath);
                // Pending sizes are written to the xml first, then cleared so they are not written
                // again.
                SaveSizeAndPosition();
                sizeTable.Properties.Clear();
                optrs.SaveToXml("PreLoader.swf", Path.Combine(Path.Combine(installPath, "SupportFiles"), "PreLoader.swf"));
                optrs.SaveToXml("QuickView", "true");
                optrs.SaveToXml("Templates Name", Path.Combine(sInteractSourcePath, Path.GetFileName(sFlashMovieFile)));
                // if file already exists - delete it
                if (Directory.Exists(sInteractSourcePath))
                {
                    // The descriptor of a previous save is named after the working subfolder, e.g.
                    // W\Quiz\Quiz.dpf gives Quiz.dpf in the destination. If present, it and its
                    // listed files are removed before copying.
                    string oldDpfFile = Path.GetFileName(Path.GetDirectoryName(m_sPIPFile)) + Path.GetExtension(m_sPIPFile);
                    oldDpfFile = Path.Combine(sInteractSourcePath, oldDpfFile);
                    if (File.Exists(oldDpfFile))
                    {
                        DeleteOldFiles(oldDpfFile);
                    }
                }
                // if not - create new
                else { Directory.CreateDirectory(sInteractSourcePath); }

                CopyDatas(m_sPIPFile, sInteractSourcePath);
                File.Copy(m_sPIPFile, Path.Combine(sInteractSourcePath, Path.GetFileName(m_sPIPFile)), true);
                // m_sPIPFile now points at the saved copy. LoadInteractivity then rebuilds the
                // working copy from it, which rewrites SourcePath back to the working folder.
                m_sPIPFile = Path.Combine(sInteractSourcePath, Path.GetFileName(m_sPIPFile));

                // save as template or not
                if (!bIsCustom)
                {
                    // The template flag is written into the saved descriptor. Each path goes to
                    // the recent list that matches its kind.
                    PIPOperations.SetProperty(m_sPIPFile, "IsTemplateFile", "false");
                    RecentInteractivities.Add(m_sPIPFile);
                    bIfTemplate = false;
                }
                else
                {
                    PIPOperations.SetProperty(m_sPIPFile, "IsTemplateFile", "true");
                    RecentTemplates.Add(m_sPIPFile);
                    bIfTemplate = true;
                }
                LoadInteractivity();
                // After a template save, bSaved keeps the false value LoadInteractivity sets for
                // templates.
                if (!bIsCustom)
                    bSaved = true;
                this.Cursor = Cursors.Default;
            }
        }

        void DeleteOldFiles(string sInteractSourcePath)
        {
            // Listed names are relative to the descriptor's folder, and only names that resolve
            // inside it are deleted.
            string path = Path.GetDirectoryName(sInteractSourcePath);
            string[] oldFileNames = PIPOperations.GetAllFiles(sInteractSourcePath);
            foreach (string file in oldFileNames)
            {
                try
                {
                    if (!IsInsideFolder(path, file))
                        continue;
                    // Clears a read-only flag so the delete can proceed. Each file has its own
                    // try, so one failure does not stop the rest.
                    File.SetAttributes(Path.Combine(path, file), FileAttributes.Archive | FileAttributes.Normal);
                    File.Delete(Path.Combine(path, file));
                }
                catch (Exception) { }
            }
            try
            {
                // The descriptor is removed last, after its file list has been read from it.
                File.SetAttributes(sInteractSourcePath, FileAttributes.Archive | FileAttributes.Normal);
                File.Delete(sInteractSourcePath);
            }
            catch (Exception) { }
        }

        bool SaveSizeAndPosition()
        {
            // Numeric values are rounded to whole numbers before being written. "12.6" gives 13,
            // "12.5" stays 12 because the test is strict, and "-3.7" gives -3. Non-numeric values
            // are written unchanged. Parsing uses the current culture. The table is not cleared
            // here; callers clear it.
            for (int i = 0; i < sizeTable.Properties.Count; i++)
            {
                SizePosition.SizeAndPosition sPro = sizeTable.Properties[i];
                float dimensions;
                string syncValue;
                if (float.TryParse(sPro.Value, out dimensions))
                {
                    int ceilVal = (int)dimensions;
                    if (dimensions > ceilVal + 0.5f)
                    {
                        ceilVal++;
                    }
                    syncValue = ceilVal.ToString();
                }
                else
                {
                    syncValue = sPro.Value;
                }
                optrs.SaveToXml(sPro.Name, syncValue);
            }
            return true;
        }

        // Publish the movie :)
        private void appCommandPublish_Executed(object sender, EventArgs e)
        {
            buttonFile.Expanded = false;
            string parameter = (sender as DevComponents.DotNetBar.ICommandSource).CommandParameter.ToString();
            if (m_sPIPFile.Length != 0)
            {
                // check the size and display the flash in preview window
                if (parameter == "Show Preview")
                {
                    SaveSizeAndPosition();
                    sizeTable.Properties.Clear();
                    optrs.SaveToXml("QuickView", "true");
                    pTable = optrs.FillPropertyGrid(null, 0);
                    sFlashEditor.Movie = sFlashPreloadFile;
                    Size flashSize = optrs.GetSizeOfFlash();
                    int flashPosition = optrs.GetLocationOfFlash();
                    frmLargePreview frmlgPrw = new frmLargePreview(flashSize, flashPosition);
                    frmlgPrw.m_sFlashMovie = m_sPIPFile;
                    frmlgPrw.ShowDialog();
                    optrs.SaveToXml("QuickView", "false");
                    sFlashEditor.Movie = sFlashMovieFile;
                    frmlgPrw.Dispose();
                    frmlgPrw = null;
                    return;
                }

                

                DialogResult result = DialogResult.Cancel;
                string pubPath = string.Empty;

                // Ensure save process is over
                if (bIfTemplate)
                {
                    result = MessageBox.Show("You need to save the Interactivity before publishing.", "PowerInteractPoint", MessageBoxButtons.OKCancel, MessageBoxIcon.Information);
                    if (result == DialogResult.OK)
                    {
                        appCommandSave_Executed(saveAsButton, new EventArgs());
                    }
                    else return;
                }
                else
                {
                    // If a published movie already exists: Yes saves in place, No saves as a new
                    // interactivity, and Cancel stops. Otherwise the interactivity is saved
                    // without asking.
                    pubPath = Path.Combine(sInteractSourcePath, "Publish");
                    pubPath = Path.Combine(pubPath, Path.GetFileName(sFlashMovieFile));
                    // check for file exist in the path
                    if (File.Exists(pubPath))
                    {
                        result = MessageBox.Show("Published file already exists in this path.  Do you want to replace the file?", "PowerInteractPoint", MessageBoxButtons.YesNoCancel, MessageBoxIcon.Exclamation);
                        if (result == DialogResult.Yes)
                        {
                            appCommandSave_Executed(saveButton, new EventArgs());
                        }
                        else if (result == DialogResult.No)
                        {
                            appCommandSave_Executed(saveAsButton, new EventArgs());
                        }
                        else return;
                    }
                    // save already or else save without asking
                    else { appCommandSave_Executed(saveButton, new EventArgs()); }
                }
                //---------------save process ends--------------------
                
                // determine the publish path
                pubPath = PIPOperations.GetProperty(m_sPIPFile, "CopyToPublish");
                // bool.Parse throws on a missing or non-boolean CopyToPublish. When it is true,
                // the output uses PublishName; otherwise it uses the swf name. Both go into the
                // Publish folder.
                if (bool.Parse(pubPath))
                {
                    pubPath = PIPOperations.GetProperty(m_sPIPFile, "PublishName");
                    pubPath = Path.Combine(Path.Combine(sInteractSourcePath, "Publish"), pubPath);
                }
                else
                {
                    pubPath = Path.Combine(sInteractSourcePath, "Publish");
                    pubPath = Path.Combine(pubPath, Path.GetFileName(sFlashMovieFile));
                }
                // publish if save is over 
                if (bSaved)
                {
                    // The current movie is kept in sMovie, a progress movie is shown, and the
                    // editing controls are disabled. bThreadStart stays false until PublishFlash
                    // finishes.
                    Thread t = new Thread(PublishFlash);
                    sMovie = sFlashEditor.Movie;
                    string sPublishProgress = Path.Combine(Path.Combine(installPath, "SupportFiles"), "PublishInProgress.swf");
                    sFlashEditor.Movie = sPublishProgress;
                    bThreadStart = false;
                    propertiesTabControl.Enabled = false;
                    editorControl.Enabled = false;
                    t.Start(pubPath);
                }
            }
        }

        // create movie to publish
        void PublishFlash(object pPath)
        {
            // Runs on the worker thread and writes shared fields: sizeTable, m_sPublish,
            // m_sPIPFile, bSaved and bThreadStart.
            bThreadWorking = true;
            string path = pPath.ToString();
            sizeTable.Properties.Clear();
            MovieXmlManip mMnp = new MovieXmlManip();
            // The Publish folder is emptied, or created, so only this run's output remains in it.
            if (Directory.Exists(Path.GetDirectoryName(path)))
            {
                ProductManagement.Common.DeleteAllFilesInThisFolder(Path.GetDirectoryName(path));
            }
            else { Directory.CreateDirectory(Path.GetDirectoryName(path)); }
            // When the publish name differs from the swf name, the swf is also copied beside it.
            // No overwrite is needed because the folder was just emptied.
            if (Path.GetFileName(path) != Path.GetFileName(sFlashMovieFile))
            {
                File.Copy(sFlashMovieFile, Path.Combine(Path.GetDirectoryName(path), Path.GetFileName(sFlashMovieFile)));
            }
            mMnp.LoadMovieXml(sMovieXmlFile);
            mMnp.SetMovieXmlProperty(sPropertyXmlFile, Path.Combine(sWorkingFolder, "Research.xml"));
            // On success, m_sPublish is set to the swf's path in the publish folder.
            if (mMnp.CreateFlashMovie(path))
            {
                path = Path.Combine(Path.GetDirectoryName(path), Path.GetFileName(sFlashMovieFile));
                m_sPublish = path;
            }
            // When m_bIsFromPowerPoint is set, m_sPublish is set whether or not creation
            // succeeded, and m_sPIPFile is pointed at the saved copy.
            if (m_bIsFromPowerPoint)
            {
                m_sPIPFile = Path.Combine(sInteractSourcePath, Path.GetFileName(m_sPIPFile));
                m_sPublish = path;
            }
            bSaved = true;
            bThreadStart = true;
        }
        #endregion

        // Exit the tool
        private void appCommandExit_Executed(object sender, EventArgs e)
        {
            buttonFile.Expanded = false;
            // Closing raises FormClosing, which may still cancel the close.
            this.DialogResult = Result;
            this.Close();
        }


        /// <summary>
        /// closing event- check status and save if and only if not saved or canceled
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void frmEditorForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            // if already in work dont duplicate
            if (bThreadWorking)
            {
                // Closing is refused while the publish thread flag is set.
                e.Cancel = true;
                return;
            }
            DialogResult result = DialogResult.Cancel;
            SaveSizeAndPosition();
            if (!bSaved)
            {
                result = Save();
            }
            // Unless Save returned Abort, the close goes ahead. The progress movie is shown before
            // the working folder is deleted, so the editor no longer displays a movie from that
            // folder. Delete errors are ignored.
            if (result != DialogResult.Abort)
            {
                e.Cancel = false;
                sFlashEditor.Movie = Path.Combine(Path.Combine(installPath, "SupportFiles"), "PublishInProgress.swf");
                if (Directory.Exists(sWorkingFolder))
                {
                    try
                    {
                        Directory.Delete(sWorkingFolder, true);
                    }
                    catch (Exception) { }
                }
            }
            else
                e.Cancel = true;
            this.DialogResult = Result;
            // The toolbar layout is written to the current user's registry whenever it changed,
            // even if the close was cancelled above.
            if (editorControl.QatLayoutChanged)
            {
                RegistryKey rk = Microsoft.Win32.Registry.CurrentUser.CreateSubKey(@"SOFTWARE\ZendaVik\PowerInteractPoint\QAT");
                if (rk != null)
                    rk.SetValue("Layout", editorControl.QatLayout);
            }
        }
        /// <summary>
        /// Handling closure from ppt- if closed from ppt dont exit the tool
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void frmEditorForm_FormClosed(object sender, FormClosedEventArgs e)
        {
            // The application exits only when m_bIsFromPowerPoint is not set.
            if (!m_bIsFromPowerPoint)
            {
                Application.Exit();
            }
        }
    }
}
