using System;
using System.Collections.Specialized;
using System.Data;
using System.IO;
using TelreRo.Common;
using TelreRo.Common.DAL;
using TelreRo.Common.Forms;
using TelreRo.VehicleManager.DAL;

namespace TelreRo.VehicleManager.BLL
{
    public class FileAttachments : _FileAttachments
    {
        #region Constructors

        public FileAttachments()
        {
            ConnectionString = TelreRo.Common.DAL.TelreRoDatabase.ConnectionString;
        }

        #endregion Constructors

        #region Properties

        private int tempid;

        public bool IsPicture
        {
            get
            {
                return (base.IsPicture.Trim() == "true");
            }

            set
            {
                if (value)
                {
                    base.IsPicture = "true";
                }
                else
                {
                    base.IsPicture = "false";
                }
            }
        }

        // Fix a hard-to-reproduce bug in which the FileName field would end up
        //  with a long string containing an entire local file path, rather than
        //  just a simple filename.  Normally, FileName is set in the user
        //  interface as just a simple file name.  This change detects the long
        //  file names and strips out all but the simple file name before giving
        //  that simple string back to the calling process.
        public override string FileName
        {
            get
            {
                try
                {
                    return new FileInfo(base.FileName).Name;
                }
                catch (PathTooLongException)
                {
                    return base.FileName;
                }
                catch (Exception ex) when (ex is ArgumentException || ex is NotSupportedException)
                {
                    //most likely the file name contains a colon, which is not allowed in Windows file names
                    //sanitize the file name to make it work
                    //this then breaks the file name in the database, but what wouldn't be broken, can't be fixed
                    try
                    {
                        return new FileInfo(Utilities.SanitizeFilename(base.FileName, string.Empty)).Name;
                    }
                    catch (Exception)
                    {
                        return base.FileName;
                    }
                }
            }

            set
            {
                base.FileName = value;
            }
        }

        public override void AddNew()
        {
            base.AddNew();
            addTempColumnIfMissing();
            base.DataRow["tempID"] = tempid;
            tempid++;
        }

        public int TemporaryID
        {
            get
            {
                addTempColumnIfMissing();

                try
                {
                    if (base.DataRow["tempID"] == DBNull.Value)
                    {
                        return -1;
                    }
                }
                catch (RowNotInTableException)
                {
                    return -1;
                }

                return Convert.ToInt32(base.DataRow["tempID"]);
            }
        }

        public override byte[] FileData
        {
            get
            {
                return base.FileData;
            }

            set
            {
                if (value == null)
                {
                    throw new NullFileDataException("FileData cannot be set to a null value.");
                }

                base.FileData = value;
            }
        }

        #endregion Properties

        #region Methods

        // Override to remove the temporary ID before saving
        public override void Save()
        {
            if (!DatabaseSecurity.CheckAuthorizationToModify())
            {
                throw new AuthorizationFailedException(
                    "Cannot save File Attachment while logged in with read-only access");
            }
            ////See if the Temp ID column exists
            if (base.DataTable.Columns.Contains("tempID"))
            {
                base.DataTable.Columns.Remove(base.DataTable.Columns["tempID"]);
            }

            base.Save();
        }

        ////See if the Temp ID column exists
        ////if not, then create it.
        private void addTempColumnIfMissing()
        {
            if (!(base.DataTable.Columns.Contains("tempID")))
            {
                base.DataTable.Columns.Add("tempID", Type.GetType("System.Int32"));
                tempid = 0;
            }
        }

        public static int DeleteFile(int FileAttachmentID)
        {
            ListDictionary param = new ListDictionary();
            param.Add(Parameters.FileAttachmentID, FileAttachmentID);
            return new FileAttachments().LoadFromSqlNoExec("PD_FILEATTACHMENTS", param);
        }

        #endregion Methods
    }
}
