/*
 * Splits a text file line by line into numbered chunk files, either by chunk size in megabytes or
 * by a number of lines per chunk, using a BackgroundWorker so the window stays responsive. Paired
 * checkboxes act as exclusive options: their CheckedChanged handlers keep one box of each pair
 * checked and record the choice in blSplitFileSize and blExportOriginalFolder, which DoWork later
 * reads. The encoding combo box selection is turned into a code page string through encodingsList,
 * which populateSupportedEncodings fills, and is kept in selectedEncoding. Text boxes show grey
 * placeholder text that click, key and focus handlers clear and Leave handlers restore, and DoWork
 * treats that placeholder as empty input. The other handlers open dialogs, web pages and the about
 * form, and the Load handler asks for the license agreement until it is accepted.
 */
using System;
using System.Collections;
using System.Windows.Forms;
using System.IO;
using System.Drawing;
using System.Diagnostics;
using System.Reflection;
using System.Text;
using System.ComponentModel;
using System.Globalization;

namespace ZalriLor
{
    public partial class frmMain : Form
    {
        /// <summary>
        /// True splits by chunk size and false by line count. Only the two split-method checkbox
        /// handlers set it, and DoWork reads it. The starting value matches the constructor
        /// checking chkFileSize.
        /// </summary>
        bool blSplitFileSize = true;
        /// <summary>
        /// True writes chunks next to the input file, and false writes them to the folder shown in
        /// txtExportFolder. Only the two export checkbox handlers set it.
        /// </summary>
        bool blExportOriginalFolder = true;
        /// <summary>
        /// DoWork sets this just before reading. The same encoding is used to read the input and to
        /// write every chunk, so the chunk bytes stay in the encoding that was chosen.
        /// </summary>
        Encoding sourceEncoding;

        bool encodingAutoDetect;
        /// <summary>
        /// Holds either "Auto" or a code page number as text. cmbEncodings_SelectedIndexChanged
        /// sets it, and DoWork passes it to int.Parse when it is not "Auto".
        /// </summary>
        string selectedEncoding;

        /// <summary>
        /// Any validation failure in DoWork clears it, and so does an exception reported in
        /// RunWorkerCompleted. Its value then decides whether the success message is shown and the
        /// form is reset.
        /// </summary>
        bool allOK = true;
        /// <summary>
        /// Each entry is the display text of a combo item, then the four-character marker "****",
        /// then a code page number. The display text must equal the combo item text exactly, or the
        /// lookup finds nothing.
        /// </summary>
        ArrayList encodingsList = new ArrayList();

        public frmMain()
        {
            InitializeComponent();

            // Both value boxes are hidden first. The checkbox assignment below shows the size box
            // again through its handler.
            txtFileSize.Visible = false;
            txtNoRecords.Visible = false;
            txtNoRecords.ForeColor = Color.Gray;
            txtFileSize.ForeColor = Color.Gray;
            txtOriginalFile.ForeColor = Color.Gray;
            // chkFileSize starts unchecked in InitializeComponent, so this assignment fires
            // chkFileSize_CheckedChanged. That handler makes txtFileSize visible with its
            // placeholder and sets blSplitFileSize to true.
            chkFileSize.Checked = true;
            // This fires chkExportToOriginalDirectory_CheckedChanged, which disables the export
            // folder box and its button until the other option is chosen.
            chkExportToOriginalDirectory.Checked = true;

            // add event listeners
            backgroundWorker1.DoWork += new
                DoWorkEventHandler(backgroundWorker1_DoWork);
            // BackgroundWorker raises RunWorkerCompleted on the thread that started it, so the
            // completion handler may update controls directly, unlike DoWork.
            backgroundWorker1.RunWorkerCompleted += new
              RunWorkerCompletedEventHandler
              (backgroundWorker1_RunWorkerCompleted);
            // GotFocus clears the placeholder when the user tabs into a box. The MouseClick and
            // KeyPress handlers cover mouse clicks and typing.
            txtFileSize.GotFocus += new EventHandler(txtFileSize_GotFocus);
            txtNoRecords.GotFocus += new EventHandler(txtNoRecords_GotFocus);

            // The index changes from -1 to 0, so cmbEncodings_SelectedIndexChanged runs and sets
            // selectedEncoding to "Auto" before any split can start. That branch does not need
            // encodingsList, so the list can be filled after it.
            cmbEncodings.SelectedIndex = 0;
            populateSupportedEncodings();
        }

        /// <summary>
        /// Unchecking chkFileSize in the checked branch fires chkFileSize_CheckedChanged, which
        /// does nothing because chkNoRecords is already checked. If the user unchecks this box
        /// while the size box is also unchecked, it re-checks itself, which re-enters this handler
        /// through the checked branch, so one split method stays selected. Each selection resets
        /// the record box to its placeholder and drops any value typed before.
        /// </summary>
        private void chkNoRecords_CheckedChanged(object sender, EventArgs e)
        {
            if (chkNoRecords.Checked)
            {
                chkFileSize.Checked = false;
                txtFileSize.Visible = false;
                txtNoRecords.Visible = true;
                blSplitFileSize = false;

                txtNoRecords.Text = "No. of records per chunk";
                txtNoRecords.ForeColor = Color.Gray;

            }
            else
                if (!chkFileSize.Checked)
                {
                    chkFileSize.Checked = false;
                    txtFileSize.Visible = false;
                    chkNoRecords.Checked = true;
                    txtNoRecords.Visible = true;
                    blSplitFileSize = false;

                    txtNoRecords.Text = "No. of records per chunk";
                    txtNoRecords.ForeColor = Color.Gray;

                }
        }

        /// <summary>
        /// Mirrors chkNoRecords_CheckedChanged. Checking this box unchecks the record box without
        /// that handler doing anything. Unchecking it while the record box is unchecked re-checks
        /// it, which re-enters this handler. The size box is reset to its placeholder each time.
        /// </summary>
        private void chkFileSize_CheckedChanged(object sender, EventArgs e)
        {
            if (chkFileSize.Checked)
            {
                chkNoRecords.Checked = false;
                txtNoRecords.Visible = false;
                txtFileSize.Visible = true;
                blSplitFileSize = true;

                txtFileSize.Text = "Size of files (MB)";
                txtFileSize.ForeColor = Color.Gray;
            }
            else
                if (!chkNoRecords.Checked)
                {
                    chkFileSize.Checked = true;
                    txtFileSize.Visible = true;
                    chkNoRecords.Checked = false;
                    txtNoRecords.Visible = false;
                    blSplitFileSize = true;

                    txtFileSize.Text = "Size of files (MB)";
                    txtFileSize.ForeColor = Color.Gray;
                }
        }

        /// <summary>
        /// The File &gt; Exit menu item is wired to this handler too.
        /// </summary>
        private void btnExit_Click(object sender, EventArgs e)
        {
            Application.Exit();
        }

        /// <summary>
        /// Keeps the two export checkboxes exclusive in the same way as the split-method pair.
        /// Choosing the original folder disables the folder box and its button but keeps their
        /// text, which DoWork ignores in this mode.
        /// </summary>
        private void chkExportToOriginalDirectory_CheckedChanged(object sender, EventArgs e)
        {
            if (chkExportToOriginalDirectory.Checked)
            {
                txtExportFolder.Enabled = false;
                btnExportToFolder.Enabled = false;
                chkExportToFolder.Checked = false;
                blExportOriginalFolder = true;
            }
            else
                if (!chkExportToFolder.Checked)
                {
                    chkExportToOriginalDirectory.Checked = true;
                    txtExportFolder.Enabled = false;
                    btnExportToFolder.Enabled = false;
                    blExportOriginalFolder = true;
                }
        }

        /// <summary>
        /// When this box is checked, the folder controls are enabled and the other export box is
        /// unchecked. If the user unchecks it while the original-folder box is also unchecked, it
        /// re-checks itself so one output option stays selected.
        /// </summary>
        private void chkExportToFolder_CheckedChanged(object sender, EventArgs e)
        {
            if (chkExportToFolder.Checked)
            {
                txtExportFolder.Enabled = true;
                btnExportToFolder.Enabled = true;
                chkExportToOriginalDirectory.Checked = false;
                blExportOriginalFolder = false;
            }
            else
                if (!chkExportToOriginalDirectory.Checked)
                {
                    txtExportFolder.Enabled = true;
                    btnExportToFolder.Enabled = true;
                    chkExportToFolder.Checked = true;
                    chkExportToOriginalDirectory.Checked = false;
                    blExportOriginalFolder = false;

                }
        }

        /// <summary>
        /// The box is cleared only while it still shows the placeholder, so a value typed earlier
        /// survives when focus comes back.
        /// </summary>
        private void txtFileSize_GotFocus(object sender, EventArgs e)
        {
            if (txtFileSize.Text.Equals("Size of files (MB)"))
            {
                txtFileSize.ForeColor = Color.Black;
                txtFileSize.Text = "";
            }
        }

        private void txtNoRecords_GotFocus(object sender, EventArgs e)
        {
            if (txtNoRecords.Text.Equals("No. of records per chunk"))
            {
                txtNoRecords.ForeColor = Color.Black;
                txtNoRecords.Text = "";
            }
        }

        /// <summary>
        /// A FileDrop payload is an array of paths. More than one path is rejected and the box text
        /// is left as it was. The path is not checked here, and a missing file makes the
        /// StreamReader in DoWork throw, which the completion handler reports.
        /// </summary>
        private void txtOriginalFile_DragDrop(object sender, DragEventArgs e)
        {
            string[] files = (string[])e.Data.GetData(DataFormats.FileDrop);

            if (files.Length > 1)
            {
                MessageBox.Show(this, "You are only allowed to drag and drop one file at a time.", "Error Message", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            txtOriginalFile.ForeColor = Color.Black;
            txtOriginalFile.Text = files[0];
        }

        /// <summary>
        /// AllowDrop is set on the box in InitializeComponent. Only file drops get the Copy effect,
        /// so other dragged data cannot be dropped.
        /// </summary>
        private void txtOriginalFile_DragOver(object sender, DragEventArgs e)
        {
            if (e.Data.GetDataPresent(DataFormats.FileDrop))
                e.Effect = DragDropEffects.Copy;
            else
                e.Effect = DragDropEffects.None;
        }

        private void txtOriginalFile_MouseClick(object sender, MouseEventArgs e)
        {
            if (txtOriginalFile.Text.Equals("You can also enter or drag and drop a file here"))
            {
                txtOriginalFile.Clear();
                txtOriginalFile.ForeColor = Color.Black;
            }
        }

        /// <summary>
        /// KeyPress fires before the character is inserted, so the first key typed replaces the
        /// placeholder instead of being added to it.
        /// </summary>
        private void txtOriginalFile_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (txtOriginalFile.Text.Equals("You can also enter or drag and drop a file here"))
            {
                txtOriginalFile.Clear();
                txtOriginalFile.ForeColor = Color.Black;
            }
        }

        /// <summary>
        /// The dialog result is not checked. FileName keeps its earlier value after a cancel and is
        /// empty at first, so the box changes only when that path names an existing file.
        /// </summary>
        private void btnSelectFile_Click(object sender, EventArgs e)
        {
            dlgOpenFile.Filter = "Text files (*.txt)|*.txt|CSV files (*.csv)|*.csv|All files (*.*)|*.*";
            dlgOpenFile.Title = "Select file to split";
            dlgOpenFile.ShowDialog();

            if (File.Exists(dlgOpenFile.FileName))
                txtOriginalFile.Text = dlgOpenFile.FileName;
        }

        /// <summary>
        /// Text that is blank or only whitespace gets the grey placeholder back, which DoWork
        /// treats as no file chosen.
        /// </summary>
        private void txtOriginalFile_Leave(object sender, EventArgs e)
        {
            if (txtOriginalFile.Text.Trim().Length == 0)
            {
                txtOriginalFile.ForeColor = Color.Gray;
                txtOriginalFile.Text = "You can also enter or drag and drop a file here";
            }
        }

        private void txtFileSize_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (txtFileSize.Text.Equals("Size of files (MB)"))
            {
                txtFileSize.Clear();
                txtFileSize.ForeColor = Color.Black;
            }
        }

        private void txtFileSize_MouseClick(object sender, MouseEventArgs e)
        {
            if (txtFileSize.Text.Equals("Size of files (MB)"))
            {
                txtFileSize.Clear();
                txtFileSize.ForeColor = Color.Black;
            }
        }

        /// <summary>
        /// Whitespace-only input becomes the placeholder again, so DoWork reports a missing size
        /// instead of trying to parse spaces.
        /// </summary>
        private void txtFileSize_Leave(object sender, EventArgs e)
        {
            if (txtFileSize.Text.Trim().Length == 0)
            {
                txtFileSize.ForeColor = Color.Gray;
                txtFileSize.Text = "Size of files (MB)";
            }
        }

        private void txtNoRecords_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (txtNoRecords.Text.Equals("No. of records per chunk"))
            {
                txtNoRecords.Clear();
                txtNoRecords.ForeColor = Color.Black;
            }
        }

        private void txtNoRecords_MouseClick(object sender, MouseEventArgs e)
        {
            if (txtNoRecords.Text.Equals("No. of records per chunk"))
            {
                txtNoRecords.Clear();
                txtNoRecords.ForeColor = Color.Black;
            }
        }

        /// <summary>
        /// Works like txtFileSize_Leave, but for the record count placeholder.
        /// </summary>
        private void txtNoRecords_Leave(object sender, EventArgs e)
        {
            if (txtNoRecords.Text.Trim().Length == 0)
            {
                txtNoRecords.Text = "No. of records per chunk";
                txtNoRecords.ForeColor = Color.Gray;
            }
        }

        /// <summary>
        /// txtExportFolder is read-only, so this dialog and a double-click on the box are the only
        /// ways its text changes. A cancelled dialog leaves it as it was.
        /// </summary>
        private void btnExportToFolder_Click(object sender, EventArgs e)
        {
            DialogResult result = dlgExportFolder.ShowDialog();

            if (result == DialogResult.OK)
                txtExportFolder.Text = dlgExportFolder.SelectedPath;
        }

        private void picTelvatorSQLTools_Click(object sender, EventArgs e)
        {
            Process.Start("http://www.datatools.example/datatools/");
        }

        /// <summary>
        /// The split runs in backgroundWorker1_DoWork on a worker thread, which gets the text of the
        /// input boxes as its argument. A click while a split runs is ignored. The completion handler
        /// resets the form only when allOK is still true.
        /// </summary>
        private void btnSplitFile_Click(object sender, EventArgs e)
        {
            // CancelAsync in RunWorkerCompleted throws InvalidOperationException unless this
            // property is true, so it is set before every run.
            backgroundWorker1.WorkerSupportsCancellation = true;

            if (backgroundWorker1.IsBusy)
                return;
           
            // Run the BackgroundWorker.
            backgroundWorker1.RunWorkerAsync(new string[] { txtOriginalFile.Text, txtFileSize.Text, txtNoRecords.Text, txtExportFolder.Text });

            allOK = true;

        }

        /// <summary>
        /// Runs after DoWork returns. Each validation failure has already shown its own message and
        /// set allOK to false, and an exception thrown in DoWork is shown here and does the same, so
        /// only a completed split shows the success message and resets the inputs.
        /// </summary>
        private void backgroundWorker1_RunWorkerCompleted(
        object sender, RunWorkerCompletedEventArgs e)
        {
            backgroundWorker1.CancelAsync();

            // e.Error holds any exception that escaped DoWork. Examples are a size typed as "abc",
            // which makes float.Parse throw a FormatException, an input file that does not exist,
            // or a code page this machine does not support.
            if (e.Error != null)
            {
                MessageBox.Show(null, e.Error.Message, "Error Message", MessageBoxButtons.OK, MessageBoxIcon.Error);
                allOK = false;
            }

            if (allOK)
            {
                MessageBox.Show(null, "File was successfully splitted.", "Split File", MessageBoxButtons.OK, MessageBoxIcon.Information);

                // The placeholder text is restored directly. The gray colour is set a few lines
                // below.
                txtOriginalFile.Text = "You can also enter or drag and drop a file here";

                txtFileSize.Visible = false;
                txtNoRecords.Visible = false;
                txtNoRecords.ForeColor = Color.Gray;
                txtFileSize.ForeColor = Color.Gray;
                txtOriginalFile.ForeColor = Color.Gray;
                chkFileSize.Checked = true;
                // After a split by size the box is already checked and no event fires, so the
                // handler is called to show the size box with its placeholder.
                chkFileSize_CheckedChanged(chkFileSize, EventArgs.Empty);
                // This fires the export handler when the box was unchecked, which disables the
                // folder controls. The chosen folder text stays in txtExportFolder.
                chkExportToOriginalDirectory.Checked = true;

                // This fires cmbEncodings_SelectedIndexChanged, so the next split starts again
                // with "Auto".
                cmbEncodings.SelectedIndex = 0;
                populateSupportedEncodings();

            }
        }

        // This event handler is where the actual,
        // potentially time-consuming work is done.
        private void backgroundWorker1_DoWork(object sender, DoWorkEventArgs e)
        {
            // The worker thread may not read the controls, so btnSplitFile_Click hands on their text.
            string[] inputs = (string[])e.Argument;
            string sOriginalFile = inputs[0], sFileSize = inputs[1], sNoRecords = inputs[2], sExportFolder = inputs[3];
            // Declared outside the try so the finally block can reach whichever reader and writer
            // are open.
            StreamReader sr = null;
            StreamWriter sw = null;

            // There is no catch block, so any exception ends the split and reaches
            // RunWorkerCompleted as e.Error. Each validation failure shows its message, clears
            // allOK and returns. Only the first failing check is reported.
            try
            {
                // Error Checking //

                if (sOriginalFile.Equals("You can also enter or drag and drop a file here") || sOriginalFile.Length == 0)
                {
                    MessageBox.Show(null, "Please select the file to be split.", "Error Message", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    allOK = false;
                    return;
                }

                // File size
                if (blSplitFileSize)
                {
                    // The placeholder text counts as an empty entry.
                    if (sFileSize.Equals("Size of files (MB)") || sFileSize.Length == 0)
                    {
                        MessageBox.Show(null, "You need to specify the size for the chunk files.", "Error Message", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        allOK = false;
                        return;
                    }

                    // Only a dot is accepted as the decimal point, because the value is parsed with
                    // the invariant culture.
                    if (sFileSize.Contains(","))
                    {
                        MessageBox.Show(null, "You are not allowed to use comma as a decimal point. Please use . (dot).", "Error Message - File Size", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        allOK = false;
                        return;
                    }

                    // This catches whitespace-only input such as "   ", which passes the length
                    // check above.
                    if (sFileSize.Trim().Equals(""))
                    {
                        MessageBox.Show(null, "Please enter size of chunk files.", "Error Message - File Size", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        allOK = false;
                        return;
                    }


                    // Any size of 0 or less, such as "0.0", is rejected here.
                    if (float.Parse(sFileSize, CultureInfo.InvariantCulture) <= 0)
                    {
                        MessageBox.Show(null, "Invalid size specified. You cannot set size 0.", "Error Message - File Size", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        allOK = false;
                        return;
                    }

                }
                else
                {
                    if (sNoRecords.Equals("No. of records per chunk") || sNoRecords.Length == 0)
                    {
                        MessageBox.Show(null, "You need to specify the number of records for the chunk files.", "Error Message", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        allOK = false;
                        return;
                    }

                    if (sNoRecords.Contains(","))
                    {
                        MessageBox.Show(null, "You are not allowed to use comma as a decimal point. Please use . (dot).", "Error Message - No. of Records", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        allOK = false;
                        return;
                    }

                    // The count must be a whole number. "2.5" is stopped here, before int.Parse
                    // would throw on it.
                    if (sNoRecords.Contains("."))
                    {
                        MessageBox.Show(null, "You can only use an integer.", "Error Message - No. of Records", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        allOK = false;
                        return;
                    }

                    if (sNoRecords.Trim().Equals(""))
                    {
                        MessageBox.Show(null, "Please enter number of records.", "Error Message - No. of Records", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        allOK = false;
                        return;
                    }


                    // Only zero is rejected here. Text that int.Parse cannot read, such as "1e3",
                    // throws and is reported through e.Error.
                    if (int.Parse(sNoRecords) == 0)
                    {
                        MessageBox.Show(null, "Invalid size specified. You cannot set size 0.", "Error Message - No. of Records", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        allOK = false;
                        return;
                    }

                }

                // Exports
                if (!blExportOriginalFolder && sExportFolder.Length == 0)
                {
                    MessageBox.Show(null, "Please select the output folder.", "Error Message", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    allOK = false;
                    return;
                }


                if (selectedEncoding.Equals("Auto"))
                {
                    // The StreamReader constructor used below also detects a byte order mark, so
                    // for reading, a marked UTF-8 or UTF-16 file overrides this default. The
                    // writers still use sourceEncoding itself.
                    sourceEncoding = Encoding.Default;
                }
                else
                {
                    // GetEncoding throws when the code page is not available on this machine. The
                    // exception leaves DoWork and is reported by the completion handler.
                    sourceEncoding = Encoding.GetEncoding(int.Parse(selectedEncoding));
                }


                // The file is read one line at a time, so memory use does not grow with the file
                // size.
                sr = new StreamReader(sOriginalFile, sourceEncoding);
                Encoding destinationEncoding = sourceEncoding;


                string txtTemp = "";

                // The number is appended to the full input path, extension included. For example,
                // "data.csv" gives "data.csv1", "data.csv2", and so on.
                int iSequentialNumber = 1;
                // While this is true, the next line starts a new chunk file. That file is opened
                // with append false, so an existing file of the same name is overwritten.
                bool blCreateNewFile = true;

                // Counts lines read from the start of the whole input, not per chunk. It starts at
                // 1 for the first line and is tested with the modulo operator in record mode.
                int iRecordLoop = 1;
                bool writeLineBreak = false;
                
                // ReadLine removes line terminators, so the loop decides for each line whether to
                // write one back. The last line of each chunk and the last line of the input get
                // none. An empty input file creates no chunk files.
                while ((txtTemp = sr.ReadLine()) != null)
                {
                    // The name is rebuilt for every line from iSequentialNumber. In folder mode
                    // only the input's file name is kept and joined to the chosen folder.
                    string sDestinationFile = (blExportOriginalFolder ? sOriginalFile : Path.Combine(sExportFolder, Path.GetFileName(sOriginalFile))) + iSequentialNumber;
                    

                    // This line is the first line of a chunk, so the writer is created, not
                    // appended to.
                    if (blCreateNewFile)
                    {
                        //create new file
                        sw = new StreamWriter(sDestinationFile, false, destinationEncoding);
                        blCreateNewFile = false;

                        // The last line of the input is written without a line break. With one
                        // record per chunk, every chunk holds a single line without a break.
                        if (sr.EndOfStream)
                            sw.Write(txtTemp);
                        else
                            if (!blSplitFileSize && int.Parse(sNoRecords) == 1)
                                sw.Write(txtTemp);
                            else
                                sw.WriteLine(txtTemp);


                        // With one record per chunk, the next line always starts a new file. The
                        // else branch and its modulo test are then never reached.
                        if (!blSplitFileSize && int.Parse(sNoRecords) == 1)
                        {
                            iSequentialNumber++;
                            blCreateNewFile = true;
                        }
                    }
                    else
                    {
                        // check for split options
                        if (blSplitFileSize)
                        {
                            // The size is read from the chunk file on disk. Each line's writer is
                            // closed before the next line, so the length includes everything
                            // written so far. The check runs before the current line is written,
                            // so the line read after the limit is reached still goes into this
                            // chunk as its last line, and a chunk can end slightly above the
                            // limit.
                            FileInfo fileSize = new FileInfo(sDestinationFile);
                            float floatFileSize = float.Parse(sFileSize, CultureInfo.InvariantCulture);
                            // One megabyte is taken as 1048576 bytes (1024 × 1024). For example,
                            // "2.5" gives a limit of 2621440 bytes.
                            floatFileSize = floatFileSize * 1048576;

                            // When this is true, the line is the chunk's last, so it is written
                            // without a line break.
                            if (fileSize.Length >= floatFileSize)
                            {
                                iSequentialNumber++;
                                blCreateNewFile = true;
                                writeLineBreak = false;
                            }
                            else
                                if (sr.EndOfStream)
                                    writeLineBreak = false;
                                else
                                    writeLineBreak = true;
                        }
                        else
                        {
                            int iNoRecords = int.Parse(sNoRecords);

                            if ((iRecordLoop % iNoRecords) == 0)
                            {
                                iSequentialNumber++;
                                blCreateNewFile = true;
                                writeLineBreak = false;
                            }
                            else
                                if (sr.EndOfStream)
                                    writeLineBreak = false;
                                else
                                    writeLineBreak = true;
                        }

                        // open exisitng file
                        sw = new StreamWriter(sDestinationFile, true, destinationEncoding);

                        // A line break is written only when the chunk continues and more input
                        // remains.
                        if (writeLineBreak)
                            sw.WriteLine(txtTemp);
                        else
                            sw.Write(txtTemp);

                    }
                    // close open writer
                    sw.Close();
                    
                    iRecordLoop++;
                }

                sr.Close();
            }
            finally
            {
                // After an exception the reader and the current chunk's writer are still open.
                if (sw != null)
                    sw.Close();
                if (sr != null)
                    sr.Close();
            }
        }

        private void clearText()
        {
            txtOriginalFile.Clear();
        }

        private void setText(string text)
        {
            txtOriginalFile.Text += "You can also enter or drag and drop a file here";
        }

        /// <summary>
        /// Index 0 is the Auto-Detect entry. For other entries, the selected item's text is
        /// compared with the part of each encodingsList entry before "****", and the code page is
        /// taken from the text after it. For example, "utf-8 - Unicode (UTF-8)****65001" gives
        /// "65001": the start index is the marker position plus 4, and the length is what remains.
        /// If no entry matches, selectedEncoding keeps its previous value.
        /// </summary>
        private void cmbEncodings_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cmbEncodings.SelectedIndex == 0)
            {
                encodingAutoDetect = true;
                selectedEncoding = "Auto";
            }
            else
            {
                string selectedText = cmbEncodings.Items[cmbEncodings.SelectedIndex].ToString();

                foreach (string val in encodingsList)
                {
                    // The first matching entry wins, and the loop stops at the break below.
                    string text = val.Substring(0, val.IndexOf("****"));

                    if (selectedText.Equals(text))
                    {
                        string codePage = val.Substring(val.IndexOf("****") + 4, val.Length - val.IndexOf("****") - 4);
                        selectedEncoding = codePage;
                        break;
                    }
                }
            }

        }

        /// <summary>
        /// Each display text is copied from the combo box items so that the lookup can match them
        /// exactly. Entries are added to whatever the list already holds. The lookup stops at the
        /// first match, so calling this again does not change which code page is found.
        /// </summary>
        private void populateSupportedEncodings()
        {

            encodingsList.Add("ASMO-708 - Arabic (ASMO 708)" + "****" + "708");
            encodingsList.Add("big5 - Chinese Traditional (Big5)" + "****" + "950");
            encodingsList.Add("cp1025 - IBM EBCDIC (Cyrillic Serbian-Bulgarian)" + "****" + "21025");
            encodingsList.Add("cp866 - Cyrillic (DOS)" + "****" + "866");
            encodingsList.Add("cp875 - IBM EBCDIC (Greek Modern)" + "****" + "875");
            encodingsList.Add("csISO2022JP - Japanese (JIS-Allow 1 byte Kana)" + "****" + "50221");
            encodingsList.Add("DOS-720 - Arabic (DOS)" + "****" + "720");
            encodingsList.Add("DOS-862 - Hebrew (DOS)" + "****" + "862");
            encodingsList.Add("EUC-CN - Chinese Simplified (EUC)" + "****" + "51936");
            encodingsList.Add("euc-jp - Japanese (EUC)" + "****" + "51932");
            encodingsList.Add("EUC-JP - Japanese (JIS 0208-1990 and 0212-1990)" + "****" + "20932");
            encodingsList.Add("euc-kr - Korean (EUC)" + "****" + "51949");
            encodingsList.Add("GB18030 - Chinese Simplified (GB18030)" + "****" + "54936");
            encodingsList.Add("gb2312 - Chinese Simplified (GB2312)" + "****" + "936");
            encodingsList.Add("hz-gb-2312 - Chinese Simplified (HZ)" + "****" + "52936");
            encodingsList.Add("IBM00858 - OEM Multilingual Latin I" + "****" + "858");
            encodingsList.Add("IBM00924 - IBM Latin-1" + "****" + "20924");
            encodingsList.Add("IBM01047 - IBM Latin-1" + "****" + "1047");
            encodingsList.Add("IBM01140 - IBM EBCDIC (US-Canada-Euro)" + "****" + "1140");
            encodingsList.Add("IBM01141 - IBM EBCDIC (Germany-Euro)" + "****" + "1141");
            encodingsList.Add("IBM01142 - IBM EBCDIC (Denmark-Norway-Euro)" + "****" + "1142");
            encodingsList.Add("IBM01143 - IBM EBCDIC (Finland-Sweden-Euro)" + "****" + "1143");
            encodingsList.Add("IBM01144 - IBM EBCDIC (Italy-Euro)" + "****" + "1144");
            encodingsList.Add("IBM01145 - IBM EBCDIC (Spain-Euro)" + "****" + "1145");
            encodingsList.Add("IBM01146 - IBM EBCDIC (UK-Euro)" + "****" + "1146");
            encodingsList.Add("IBM01147 - IBM EBCDIC (France-Euro)" + "****" + "1147");
            encodingsList.Add("IBM01148 - IBM EBCDIC (International-Euro)" + "****" + "1148");
            encodingsList.Add("IBM01149 - IBM EBCDIC (Icelandic-Euro)" + "****" + "1149");
            encodingsList.Add("IBM037 - IBM EBCDIC (US-Canada)" + "****" + "37");
            encodingsList.Add("IBM1026 - IBM EBCDIC (Turkish Latin-5)" + "****" + "1026");
            encodingsList.Add("IBM273 - IBM EBCDIC (Germany)" + "****" + "20273");
            encodingsList.Add("IBM277 - IBM EBCDIC (Denmark-Norway)" + "****" + "20277");
            encodingsList.Add("IBM278 - IBM EBCDIC (Finland-Sweden)" + "****" + "20278");
            encodingsList.Add("IBM280 - IBM EBCDIC (Italy)" + "****" + "20280");
            encodingsList.Add("IBM284 - IBM EBCDIC (Spain)" + "****" + "20284");
            encodingsList.Add("IBM285 - IBM EBCDIC (UK)" + "****" + "20285");
            encodingsList.Add("IBM290 - IBM EBCDIC (Japanese katakana)" + "****" + "20290");
            encodingsList.Add("IBM297 - IBM EBCDIC (France)" + "****" + "20297");
            encodingsList.Add("IBM420 - IBM EBCDIC (Arabic)" + "****" + "20420");
            encodingsList.Add("IBM423 - IBM EBCDIC (Greek)" + "****" + "20423");
            encodingsList.Add("IBM424 - IBM EBCDIC (Hebrew)" + "****" + "20424");
            encodingsList.Add("IBM437 - OEM United States" + "****" + "437");
            encodingsList.Add("IBM500 - IBM EBCDIC (International)" + "****" + "500");
            encodingsList.Add("ibm737 - Greek (DOS)" + "****" + "737");
            encodingsList.Add("ibm775 - Baltic (DOS)" + "****" + "775");
            encodingsList.Add("ibm850 - Western European (DOS)" + "****" + "850");
            encodingsList.Add("ibm852 - Central European (DOS)" + "****" + "852");
            encodingsList.Add("IBM855 - OEM Cyrillic" + "****" + "855");
            encodingsList.Add("ibm857 - Turkish (DOS)" + "****" + "857");
            encodingsList.Add("IBM860 - Portuguese (DOS)" + "****" + "860");
            encodingsList.Add("ibm861 - Icelandic (DOS)" + "****" + "861");
            encodingsList.Add("IBM863 - French Canadian (DOS)" + "****" + "863");
            encodingsList.Add("IBM864 - Arabic (864)" + "****" + "864");
            encodingsList.Add("IBM865 - Nordic (DOS)" + "****" + "865");
            encodingsList.Add("ibm869 - Greek, Modern (DOS)" + "****" + "869");
            encodingsList.Add("IBM870 - IBM EBCDIC (Multilingual Latin-2)" + "****" + "870");
            encodingsList.Add("IBM871 - IBM EBCDIC (Icelandic)" + "****" + "20871");
            encodingsList.Add("IBM880 - IBM EBCDIC (Cyrillic Russian)" + "****" + "20880");
            encodingsList.Add("IBM905 - IBM EBCDIC (Turkish)" + "****" + "20905");
            encodingsList.Add("IBM-Thai - IBM EBCDIC (Thai)" + "****" + "20838");
            encodingsList.Add("iso-2022-jp - Japanese (JIS)" + "****" + "50220");
            encodingsList.Add("iso-2022-jp - Japanese (JIS-Allow 1 byte Kana - SO/SI)" + "****" + "50222");
            encodingsList.Add("iso-2022-kr - Korean (ISO)" + "****" + "50225");
            encodingsList.Add("iso-8859-1 - Western European (ISO)" + "****" + "28591");
            encodingsList.Add("iso-8859-13 - Estonian (ISO)" + "****" + "28603");
            encodingsList.Add("iso-8859-15 - Latin 9 (ISO)" + "****" + "28605");
            encodingsList.Add("iso-8859-2 - Central European (ISO)" + "****" + "28592");
            encodingsList.Add("iso-8859-3 - Latin 3 (ISO)" + "****" + "28593");
            encodingsList.Add("iso-8859-4 - Baltic (ISO)" + "****" + "28594");
            encodingsList.Add("iso-8859-5 - Cyrillic (ISO)" + "****" + "28595");
            encodingsList.Add("iso-8859-6 - Arabic (ISO)" + "****" + "28596");
            encodingsList.Add("iso-8859-7 - Greek (ISO)" + "****" + "28597");
            encodingsList.Add("iso-8859-8 - Hebrew (ISO-Visual)" + "****" + "28598");
            encodingsList.Add("iso-8859-8-i - Hebrew (ISO-Logical)" + "****" + "38598");
            encodingsList.Add("iso-8859-9 - Turkish (ISO)" + "****" + "28599");
            encodingsList.Add("Johab - Korean (Johab)" + "****" + "1361");
            encodingsList.Add("koi8-r - Cyrillic (KOI8-R)" + "****" + "20866");
            encodingsList.Add("koi8-u - Cyrillic (KOI8-U)" + "****" + "21866");
            encodingsList.Add("ks_c_5601-1987 - Korean" + "****" + "949");
            encodingsList.Add("macintosh - Western European (Mac)" + "****" + "10000");
            encodingsList.Add("shift_jis - Japanese (Shift-JIS)" + "****" + "932");
            encodingsList.Add("unicodeFFFE - Unicode (Big endian)" + "****" + "1201");
            encodingsList.Add("us-ascii - US-ASCII" + "****" + "20127");
            encodingsList.Add("utf-16 - Unicode" + "****" + "1200");
            encodingsList.Add("utf-16 - Unicode (UTF-16)" + "****" + "1200");
            encodingsList.Add("utf-32 - Unicode (UTF-32)" + "****" + "12000");
            encodingsList.Add("utf-32BE - Unicode (UTF-32 Big endian)" + "****" + "12001");
            encodingsList.Add("utf-7 - Unicode (UTF-7)" + "****" + "65000");
            encodingsList.Add("utf-8 - Unicode (UTF-8)" + "****" + "65001");
            encodingsList.Add("windows-1250 - Central European (Windows)" + "****" + "1250");
            encodingsList.Add("windows-1251 - Cyrillic (Windows)" + "****" + "1251");
            encodingsList.Add("Windows-1252 - Western European (Windows)" + "****" + "1252");
            encodingsList.Add("windows-1253 - Greek (Windows)" + "****" + "1253");
            encodingsList.Add("windows-1254 - Turkish (Windows)" + "****" + "1254");
            encodingsList.Add("windows-1255 - Hebrew (Windows)" + "****" + "1255");
            encodingsList.Add("windows-1256 - Arabic (Windows)" + "****" + "1256");
            encodingsList.Add("windows-1257 - Baltic (Windows)" + "****" + "1257");
            encodingsList.Add("windows-1258 - Vietnamese (Windows)" + "****" + "1258");
            encodingsList.Add("windows-874 - Thai (Windows)" + "****" + "874");
            encodingsList.Add("x-Chinese-CNS - Chinese Traditional (CNS)" + "****" + "20000");
            encodingsList.Add("x-Chinese-Eten - Chinese Traditional (Eten)" + "****" + "20002");
            encodingsList.Add("x-cp20001 - TCA Taiwan" + "****" + "20001");
            encodingsList.Add("x-cp20003 - IBM5550 Taiwan" + "****" + "20003");
            encodingsList.Add("x-cp20004 - TeleText Taiwan" + "****" + "20004");
            encodingsList.Add("x-cp20005 - Wang Taiwan" + "****" + "20005");
            encodingsList.Add("x-cp20261 - T.61" + "****" + "20261");
            encodingsList.Add("x-cp20269 - ISO-6937" + "****" + "20269");
            encodingsList.Add("x-cp20936 - Chinese Simplified (GB2312-80)" + "****" + "20936");
            encodingsList.Add("x-cp20949 - Korean Wansung" + "****" + "20949");
            encodingsList.Add("x-cp50227 - Chinese Simplified (ISO-2022)" + "****" + "50227");
            encodingsList.Add("x-EBCDIC-KoreanExtended - IBM EBCDIC (Korean Extended)" + "****" + "20833");
            encodingsList.Add("x-Europa - Europa" + "****" + "29001");
            encodingsList.Add("x-IA5 - Western European (IA5)" + "****" + "20105");
            encodingsList.Add("x-IA5-German - German (IA5)" + "****" + "20106");
            encodingsList.Add("x-IA5-Norwegian - Norwegian (IA5)" + "****" + "20108");
            encodingsList.Add("x-IA5-Swedish - Swedish (IA5)" + "****" + "20107");
            encodingsList.Add("x-iscii-as - ISCII Assamese" + "****" + "57006");
            encodingsList.Add("x-iscii-be - ISCII Bengali" + "****" + "57003");
            encodingsList.Add("x-iscii-de - ISCII Devanagari" + "****" + "57002");
            encodingsList.Add("x-iscii-gu - ISCII Gujarati" + "****" + "57010");
            encodingsList.Add("x-iscii-ka - ISCII Kannada" + "****" + "57008");
            encodingsList.Add("x-iscii-ma - ISCII Malayalam" + "****" + "57009");
            encodingsList.Add("x-iscii-or - ISCII Oriya" + "****" + "57007");
            encodingsList.Add("x-iscii-pa - ISCII Punjabi" + "****" + "57011");
            encodingsList.Add("x-iscii-ta - ISCII Tamil" + "****" + "57004");
            encodingsList.Add("x-iscii-te - ISCII Telugu" + "****" + "57005");
            encodingsList.Add("x-mac-arabic - Arabic (Mac)" + "****" + "10004");
            encodingsList.Add("x-mac-ce - Central European (Mac)" + "****" + "10029");
            encodingsList.Add("x-mac-chinesesimp - Chinese Simplified (Mac)" + "****" + "10008");
            encodingsList.Add("x-mac-chinesetrad - Chinese Traditional (Mac)" + "****" + "10002");
            encodingsList.Add("x-mac-croatian - Croatian (Mac)" + "****" + "10082");
            encodingsList.Add("x-mac-cyrillic - Cyrillic (Mac)" + "****" + "10007");
            encodingsList.Add("x-mac-greek - Greek (Mac)" + "****" + "10006");
            encodingsList.Add("x-mac-hebrew - Hebrew (Mac)" + "****" + "10005");
            encodingsList.Add("x-mac-icelandic - Icelandic (Mac)" + "****" + "10079");
            encodingsList.Add("x-mac-japanese - Japanese (Mac)" + "****" + "10001");
            encodingsList.Add("x-mac-korean - Korean (Mac)" + "****" + "10003");
            encodingsList.Add("x-mac-romanian - Romanian (Mac)" + "****" + "10010");
            encodingsList.Add("x-mac-thai - Thai (Mac)" + "****" + "10021");
            encodingsList.Add("x-mac-turkish - Turkish (Mac)" + "****" + "10081");
            encodingsList.Add("x-mac-ukrainian - Ukrainian (Mac)" + "****" + "10017");

        }

        /// <summary>
        /// A double-click opens the same file dialog as the "..." button.
        /// </summary>
        private void txtOriginalFile_DoubleClick(object sender, EventArgs e)
        {
            btnSelectFile_Click(sender, e);
        }

        /// <summary>
        /// A double-click on the read-only folder box opens the folder dialog, like its "..."
        /// button.
        /// </summary>
        private void txtExportFolder_DoubleClick(object sender, EventArgs e)
        {
            btnExportToFolder_Click(sender, e);
        }

        /// <summary>
        /// The form is shown modelessly, so each click opens another about window while the main
        /// form stays usable.
        /// </summary>
        private void mntAboutProgram_Click(object sender, EventArgs e)
        {
            frmAboutProgram about = new frmAboutProgram();
            about.Show();
        }

        private void mntAboutAuthor_Click(object sender, EventArgs e)
        {
            Process.Start("http://www.datatools.example/about/");
        }

        private void mntFeedback_Click(object sender, EventArgs e)
        {
            Process.Start("http://www.datatools.example/datatools/feedback/");
        }
        private void mntReportBug_Click(object sender, EventArgs e)
        {
            Process.Start("http://www.datatools.example/datatools/bugreport/");
        }

        private void onlineHelpF1ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Process.Start("http://www.datatools.example/datatools/filesplitter/help/");
        }

        /// <summary>
        /// Runs once when the form first loads, before the user can start a split.
        /// </summary>
        private void frmMain_Load(object sender, EventArgs e)
        {
            // Set the ToolTip 
            ToolTip ToolTip1 = new ToolTip();
            // The tooltip is attached to the logo picture box in the menu strip area.
            ToolTip1.SetToolTip(this.picTelvatorSQLTools, "Telvator Data Tools on the Web" );

            // Check if user accepted EULA
            if (RegistryTools.GetRegistryKey("Telvator Data Tools\\File Splitter", "EULAAccepted", "False").ToString() != "True")
            {
                frmEULA frmEULA = new frmEULA();
                // ShowDialog blocks until the agreement form closes. Its boolUserAccepted field
                // then tells whether the user accepted.
                frmEULA.ShowDialog();

                // Acceptance is saved so the dialog is not shown again. Declining calls
                // Application.Exit, which closes the application's forms.
                if (frmEULA.boolUserAccepted == true)
                    RegistryTools.SaveRegistryKey("Telvator Data Tools\\File Splitter", "EULAAccepted", "True");
                else
                    Application.Exit();

            }
        }

        /// <summary>
        /// Passing false to Type.GetType makes it return null for a type it cannot find instead of
        /// throwing, so the method returns false on older runtimes.
        /// </summary>
        public static bool IsNet45OrNewer()
        {
            // Class "ReflectionContext" exists from .NET 4.5 onwards.
            return Type.GetType("System.Reflection.ReflectionContext", false) != null;
        }

        /// <summary>
        /// ProcessCmdKey sees command keys before the focused control does, so F1 opens the help
        /// page from any control on the form. Returning true marks the key as handled, and other
        /// keys are passed on to the base class.
        /// </summary>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            if (keyData == Keys.F1)
            {
                Process.Start("http://www.datatools.example/datatools/filesplitter/help/");

                return true;
            }

            return base.ProcessCmdKey(ref msg, keyData);
        }
    
    }
}
