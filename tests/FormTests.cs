/*
 * Opens the main form through MainWindow, whose timer answers every extra form and records its
 * caption, so the tests learn from Captions which dialogs appeared. They check drag and drop on
 * the file box, the paired check boxes, placeholder clearing, the About dialog and the licence
 * prompt. The licence test must run its steps in order: decline, accept, then a third start.
 */
using System;
using System.Reflection;
using System.Windows.Forms;
using Microsoft.Win32;
using Xunit;

namespace ZalriLor.Tests
{
    public class FormTests
    {
        /// <summary>
        /// Puts the paths in a FileDrop data object and calls the protected Control.OnDragDrop
        /// through reflection, raising the box's DragDrop event without a real drag.
        /// </summary>
        static void DropFiles(TextBox box, params string[] files)
        {
            DragEventArgs args = new DragEventArgs(new DataObject(DataFormats.FileDrop, files), 0, 0, 0, DragDropEffects.Copy, DragDropEffects.Copy);
            typeof(Control).GetMethod("OnDragDrop", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(box, new object[] { args });
        }

        [Fact]
        public void DragDrop_TakesOneFileAndRefusesTwo()
        {
            using (MainWindow window = new MainWindow())
            {
                TextBox box = window.Get<TextBox>("txtOriginalFile");
                DropFiles(box, "/tmp/a.txt", "/tmp/b.txt");
                // Two paths are refused: the placeholder text stays, and one "Error Message"
                // dialog must already have been answered when the drop returns.
                Assert.Equal("You can also enter or drag and drop a file here", box.Text);
                Assert.Equal(new[] { "Error Message" }, window.Captions);

                DropFiles(box, "/tmp/a.txt");
                Assert.Equal("/tmp/a.txt", box.Text);
            }
        }

        [Fact]
        public void CheckBoxPairs_KeepExactlyOneBoxChecked()
        {
            using (MainWindow window = new MainWindow())
            {
                CheckBox size = window.Get<CheckBox>("chkFileSize");
                CheckBox records = window.Get<CheckBox>("chkNoRecords");
                // Checking one box of a pair clears the other, and the record mode shows only its
                // own amount box.
                records.Checked = true;
                Assert.False(size.Checked);
                Assert.True(window.Get<TextBox>("txtNoRecords").Visible);
                Assert.False(window.Get<TextBox>("txtFileSize").Visible);
                // Clearing the checked box of a pair is undone, so a pair never has neither box
                // checked.
                records.Checked = false;
                Assert.True(records.Checked);
                size.Checked = true;
                Assert.False(records.Checked);

                CheckBox original = window.Get<CheckBox>("chkExportToOriginalDirectory");
                CheckBox other = window.Get<CheckBox>("chkExportToFolder");
                other.Checked = true;
                Assert.False(original.Checked);
                Assert.True(window.Get<TextBox>("txtExportFolder").Enabled);
                other.Checked = false;
                Assert.True(other.Checked);
                original.Checked = true;
                Assert.False(other.Checked);
                Assert.False(window.Get<TextBox>("txtExportFolder").Enabled);
            }
        }

        [Fact]
        public void EnteringASizeBox_ClearsItsPlaceholder()
        {
            using (MainWindow window = new MainWindow())
            {
                TextBox size = window.Get<TextBox>("txtFileSize");
                // DoEvents pumps pending messages so the focus change has been handled before Text
                // is read.
                size.Focus();
                Application.DoEvents();
                Assert.Equal("", size.Text);
            }
        }

        [Fact]
        public void AboutTheProgram_OpensTheDialogAndOkClosesIt()
        {
            using (MainWindow window = new MainWindow())
            {
                ToolStripMenuItem help = (ToolStripMenuItem)window.Form.MainMenuStrip.Items["helpToolStripMenuItem"];
                help.DropDownItems["mntAboutProgram"].PerformClick();

                // The About form must still be open after the menu click returns; Close then
                // disposes it, which happens only for a form shown modelessly.
                Form about = Assert.IsType<frmAboutProgram>(Application.OpenForms["frmAboutProgram"]);
                ((Button)about.Controls["btnOK"]).PerformClick();
                Assert.True(about.IsDisposed);
            }
        }

        /// <summary>
        /// Gives null when the settings key or its acceptance value is absent.
        /// </summary>
        static object StoredAcceptance()
        {
            using (RegistryKey key = Registry.CurrentUser.OpenSubKey(@"Software\Telvator Data Tools\File Splitter"))
                return key == null ? null : key.GetValue("EULAAccepted");
        }

        // Declining calls Application.Exit, which under Mono ends the forms of its AppDomain for
        // good, so that part runs in a domain of its own.
        static void ShowAndDecline()
        {
            // The timer clicks "I Decline"; the results go through SetData as a string and a bool
            // so the test can read them from the other domain.
            using (MainWindow window = new MainWindow("btnDecline"))
            {
                AppDomain.CurrentDomain.SetData("captions", string.Join("|", window.Captions));
                AppDomain.CurrentDomain.SetData("closed", window.Form.IsDisposed);
            }
        }

        [Fact]
        public void LicenceDialog_ShownUntilAccepted()
        {
            // Clears any stored acceptance so the prompt appears; false suppresses the exception
            // for a missing key.
            Registry.CurrentUser.DeleteSubKeyTree(@"Software\Telvator Data Tools", false);

            AppDomain domain = AppDomain.CreateDomain("decline", null, AppDomain.CurrentDomain.SetupInformation);
            domain.DoCallBack(ShowAndDecline);
            Assert.Equal("Licence Agreement", domain.GetData("captions"));
            Assert.True((bool)domain.GetData("closed"));
            AppDomain.Unload(domain);
            Assert.Null(StoredAcceptance());

            // Accepting stores the flag, read back as the string "True", and the next start shows
            // no dialog at all.
            using (MainWindow window = new MainWindow())
                Assert.Equal(new[] { "Licence Agreement" }, window.Captions);
            Assert.Equal("True", StoredAcceptance());

            using (MainWindow window = new MainWindow())
                Assert.Empty(window.Captions);
        }
    }
}
