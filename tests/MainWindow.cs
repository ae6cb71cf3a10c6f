using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace ZalriLor.Tests
{
    /// <summary>
    /// Shows frmMain as the program does and answers the dialogs it opens: the licence dialog
    /// with the given button, every other extra form (the message boxes) by closing it. The
    /// captions of the answered dialogs are kept in Captions.
    /// </summary>
    sealed class MainWindow : IDisposable
    {
        public readonly frmMain Form = new frmMain();
        public readonly List<string> Captions = new List<string>();
        readonly System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer { Interval = 50 };
        readonly string licenceButton;

        public MainWindow(string licenceButton = "btnAccept")
        {
            this.licenceButton = licenceButton;
            timer.Tick += delegate { AnswerDialogs(); };
            timer.Start();
            Form.Show();
        }

        void AnswerDialogs()
        {
            foreach (Form dialog in Application.OpenForms.Cast<Form>().Where(f => f != Form).ToList())
            {
                Captions.Add(dialog.Text);
                if (dialog is frmEULA)
                    ((Button)dialog.Controls[licenceButton]).PerformClick();
                else
                    dialog.Close();
            }
        }

        public T Get<T>(string name) where T : Control
        {
            return (T)Form.Controls.Find(name, true).Single();
        }

        public object Field(string name)
        {
            return typeof(frmMain).GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(Form);
        }

        /// <summary>
        /// Clicks "Split File" and pumps messages until the worker and its completion handler are done.
        /// </summary>
        public void Split()
        {
            BackgroundWorker worker = (BackgroundWorker)Field("backgroundWorker1");
            Get<Button>("btnSplitFile").PerformClick();
            DateTime until = DateTime.Now.AddSeconds(60);
            while (worker.IsBusy && DateTime.Now < until)
            {
                Application.DoEvents();
                Thread.Sleep(10);
            }
            Assert.False(worker.IsBusy, "the split did not finish");
        }

        public void Dispose()
        {
            timer.Dispose();
            Form.Dispose();
        }
    }
}
