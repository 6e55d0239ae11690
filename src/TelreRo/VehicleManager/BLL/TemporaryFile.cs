/*
 * Tracks a temporary file by an integer ID, stamping the object's creation time and reading the
 * file's last write time from disk on demand. Equality and hashing rest on FileID alone, so
 * instances with the same ID but different paths count as equal.
 */
using System;
using System.IO;

namespace TelreRo.VehicleManager.BLL
{
    public class TemporaryFile
    {
        private string tempFilePath;

        private DateTime createdTimeStamp;

        private int fileID;

        public TemporaryFile(int FileID)
        {
            // Local time, matching the local time that File.GetLastWriteTime returns for
            // ModifiedTimeStamp.
            this.CreatedTimeStamp = DateTime.Now;
            this.FileID = FileID;
        }

        public string TempFilePath
        {
            get
            {
                return this.tempFilePath;
            }
            set
            {
                this.tempFilePath = value;
            }
        }

        public DateTime CreatedTimeStamp
        {
            get
            {
                return this.createdTimeStamp;
            }
            set
            {
                this.createdTimeStamp = value;
            }
        }

        public DateTime ModifiedTimeStamp
        {
            get
            {
                // Queries the file system on every read, so TempFilePath must be set first.
                return File.GetLastWriteTime(this.TempFilePath);
            }
        }

        public int FileID
        {
            get
            {
                return this.fileID;
            }
            set
            {
                this.fileID = value;
            }
        }

        public override bool Equals(object obj)
        {
            if(obj == null)
            {
                return false;
            }
            TemporaryFile f = obj as TemporaryFile;
            if(f == null)
            {
                return false;
            }
            else
            {
                return this.FileID == f.FileID;
            }
        }

        public override int GetHashCode()
        {
            // Hashing FileID keeps this consistent with Equals; changing FileID while the object
            // sits in a hashed collection would strand it.
            return this.FileID.GetHashCode();
        }        
    }
}
