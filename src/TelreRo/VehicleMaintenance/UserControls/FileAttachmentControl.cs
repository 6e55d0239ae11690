/*
 * Lets the user attach files to one record, open them and write changes back. Build loads the rows
 * matching RecordType and RecordNumber and binds the list to them. Add, Remove and Open change
 * those rows only in memory, and nothing reaches the database until Save. Opening a saved
 * attachment writes its bytes to a temporary copy and records the copy's path and write time in
 * two tables keyed by FileAttachmentID. Save treats a later write time as a change and reads that
 * copy back into FileData. Add needs Build to have run first, since it adds to the loaded
 * collection.
 */
using System;
using System.Collections;
using System.Data;
using System.Diagnostics;
using System.IO;
using System.Windows.Forms;

using TelreRo.Common;
using TelreRo.Common.Forms;
using TelreRo.VehicleManager.BLL;

namespace TelreRo.VehicleMaintenance.UserControls
{
    /// <summary>
    /// The files attached to one record (RecordType and RecordNumber): added and removed here, written by Save.
    /// An opened file is a copy in the temporary folder; when the user changes it, Save stores the new content.
    /// </summary>
    public partial class FileAttachmentControl : UserControl
    {
        /// <summary>
        /// Null until Build runs, and Save and updatedFiles return early while it is.
        /// </summary>
        private FileAttachments attachments;

        // FileAttachmentID -> the temporary copy the user opened, and its time of writing then
        private Hashtable openedFiles = new Hashtable();
        /// <summary>
        /// Refreshed by Save, so an edit that has been stored is not counted again.
        /// </summary>
        private Hashtable openedFileTimes = new Hashtable();

        public FileAttachmentControl()
        {
            InitializeComponent();
        }

        #region Events

        public event EventHandler FileAdded;

        public event EventHandler FileRemoved;

        #endregion

        #region Properties

        public int RecordNumber { get; set; }

        public string RecordType { get; set; }

        /// <summary>
        /// Gets whether the user has changed an opened attachment of the current record since it was opened or saved.
        /// </summary>
        public bool ContainsUpdatedFiles
        {
            // True when any tracked copy was written after its stored time, for example opened at
            // 10:00 and then saved in its editor at 10:05.
            get { return this.updatedFiles().Count > 0; }
        }

        #endregion

        #region Methods

        /// <summary>
        /// Lists the attachments of the record given by RecordType and RecordNumber.
        /// </summary>
        public void Build()
        {
            // Each Build replaces the collection, but the two tables of opened copies are kept, so
            // the reloaded rows still find copies opened before by id.
            this.attachments = new FileAttachments();
            this.attachments.Where.RecordType.Value = this.RecordType;
            this.attachments.Where.RecordType.Operator = MyGeneration.dOOdads.WhereParameter.Operand.Equal;
            this.attachments.Where.RecordNumber.Value = this.RecordNumber;
            this.attachments.Where.RecordNumber.Operator = MyGeneration.dOOdads.WhereParameter.Operand.Equal;
            this.attachments.Query.Load();
            // The list shows the FileName column through DisplayMember, set in the designer.
            this.listBoxFiles.DataSource = this.attachments.DefaultView;
        }

        /// <summary>
        /// Writes the added, removed and changed attachments for the record given by RecordType and RecordNumber.
        /// </summary>
        /// <param name="rebuild">Whether to list the saved attachments again afterwards.</param>
        /// <exception cref="FileInUseException">A changed attachment is held open by another program.</exception>
        public void Save(bool rebuild)
        {
            if (this.attachments == null) return;
            // Changed copies are read into their rows before the collection is saved. A locked
            // copy throws here, before anything is written to the database.
            foreach (DataRow row in this.updatedFiles())
            {
                int id = Convert.ToInt32(row["FileAttachmentID"]);
                row["FileData"] = readFile((string)this.openedFiles[id]);
                this.openedFileTimes[id] = File.GetLastWriteTime((string)this.openedFiles[id]);
            }
            foreach (DataRow row in this.attachments.DefaultView.Table.Rows)
            {
                // New rows take the record's keys at save time, not when they were added, so they
                // follow the current property values.
                if (row.RowState == DataRowState.Added)
                {
                    row["RecordType"] = this.RecordType;
                    row["RecordNumber"] = this.RecordNumber;
                }
            }
            this.attachments.Save();
            if (rebuild) this.Build();
        }

        private ArrayList updatedFiles()
        {
            ArrayList rows = new ArrayList();
            if (this.attachments == null) return rows;
            foreach (DataRow row in this.attachments.DefaultView.Table.Rows)
            {
                // Added rows have no id yet, and reading a column of a Deleted row throws in
                // ADO.NET, so both are skipped.
                if (row.RowState == DataRowState.Added || row.RowState == DataRowState.Deleted) continue;
                object id = row["FileAttachmentID"];
                // Keys are boxed ids; boxed integers compare by value, so a lookup with a freshly
                // read id still matches.
                if (this.openedFiles.ContainsKey(id)
                    && File.GetLastWriteTime((string)this.openedFiles[id]) > (DateTime)this.openedFileTimes[id])
                {
                    rows.Add(row);
                }
            }
            return rows;
        }

        private static byte[] readFile(string fileName)
        {
            try
            {
                return File.ReadAllBytes(fileName);
            }
            catch (IOException ex)
            {
                // Another program holding the file, for example through a sharing violation,
                // surfaces here as FileInUseException.
                throw new FileInUseException(ex.Message);
            }
        }

        #endregion

        #region Event handlers

        private void buttonAdd_Click(object sender, EventArgs e)
        {
            using (OpenFileDialog dialog = new OpenFileDialog())
            {
                dialog.Title = "Attach a file";
                if (dialog.ShowDialog() != DialogResult.OK) return;
                try
                {
                    // The file is read before AddNew, so a locked file leaves no empty row behind.
                    byte[] data = readFile(dialog.FileName);
                    this.attachments.AddNew();
                    this.attachments.FileName = Path.GetFileName(dialog.FileName);
                    this.attachments.FileData = data;
                    this.attachments.IsPicture = false;
                }
                catch (FileInUseException)
                {
                    MessageBoxInformation.Show("The file is in use by another application. Please close the file and try again.", "File in use.");
                    return;
                }
            }
            // Raised only after a successful add; a cancelled dialog or a file in use returns
            // first.
            if (this.FileAdded != null) this.FileAdded(this, EventArgs.Empty);
        }

        private void buttonRemove_Click(object sender, EventArgs e)
        {
            DataRowView selected = this.listBoxFiles.SelectedItem as DataRowView;
            if (selected == null) return;
            // Marks the row for deletion, or drops it outright if it was never saved; the database
            // row goes at Save.
            selected.Row.Delete();
            if (this.FileRemoved != null) this.FileRemoved(this, EventArgs.Empty);
        }

        private void buttonOpen_Click(object sender, EventArgs e)
        {
            DataRowView selected = this.listBoxFiles.SelectedItem as DataRowView;
            if (selected == null) return;
            // an attachment not saved yet has no id, and its copy is not followed
            object id = selected.Row.RowState == DataRowState.Added ? null : selected["FileAttachmentID"];
            string fileName = id == null ? null : this.openedFiles[id] as string;
            // An existing copy is reused so the user's edits in it are kept, and it is rewritten
            // only when it is gone.
            if (fileName == null || !File.Exists(fileName))
            {
                // One folder per id, or a new Guid for an unsaved row, keeps same-named files
                // apart; id 42 with report.pdf gives TempFolder\42\report.pdf.
                string folder = id == null ? Guid.NewGuid().ToString() : Convert.ToString(id);
                fileName = Path.Combine(TempFileManager.TempFolder, folder, Path.GetFileName((string)selected["FileName"]));
                try
                {
                    Directory.CreateDirectory(Path.GetDirectoryName(fileName));
                    File.WriteAllBytes(fileName, (byte[])selected["FileData"]);
                }
                catch (IOException)
                {
                    MessageBoxInformation.Show("The file is in use by another application. Please close the file and try again.", "File in use.");
                    return;
                }
                // Only saved rows are tracked, since only they have an id for Save to match.
                if (id != null)
                {
                    this.openedFiles[id] = fileName;
                    this.openedFileTimes[id] = File.GetLastWriteTime(fileName);
                }
            }
            try
            {
                // Starting a file path opens it in the program associated with its extension; with
                // no such program a Win32Exception is raised.
                Process.Start(fileName);
            }
            catch (System.ComponentModel.Win32Exception)
            {
                MessageBoxInformation.Show("No program is set to open " + Path.GetFileName(fileName) + ".", "Cannot open file");
            }
        }

        #endregion
    }
}
