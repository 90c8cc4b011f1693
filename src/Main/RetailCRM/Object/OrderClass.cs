/*
 * Holds version data: FileObject describes one file by name, version, location, description, size
 * and last-write time (kept as text), and VersionObject groups update-program and main versions, a
 * description and a list of FileObject entries. Both constructors set every property to an empty
 * string, zero or "0.0.0", VersionObject through its DefaultValue override.
 */
using System;
using System.Collections.Generic;

namespace Retail.Object
{
    #region VersionObject
    public class FileObject
    {
        public FileObject()
        {
            try
            {
                FileName = "";
                FileVersion = "";
                FileLocation = "";
                Description = "";
                FileSize = 0;
                LastWriteTime = "";
            }
            catch
            {
                throw;
            }
        }

        public string FileName { get; set; }
        public string FileVersion { get; set; }
        public string FileLocation { get; set; }
        public string Description { get; set; }
        public long FileSize { get; set; }
        public string LastWriteTime { get; set; }
    }

    public class VersionObject : ValueObjectBase
    {
        public VersionObject()
        {
            try
            {
                DefaultValue();
            }
            catch
            {
                throw;
            }
        }

        public string UpdateProgram { get; set; }
        public string MainVersion { get; set; }
        public string Description { get; set; }

        public List<FileObject> FileList { get; set; }

        /// <summary>
        /// Calling this again resets the object: FileList is replaced by a new empty list, so
        /// earlier entries leave this object but stay in any reference to the old list held
        /// elsewhere.
        /// </summary>
        public override void DefaultValue()
        {
            try
            {
                UpdateProgram = "0.0.0";
                MainVersion = "0.0.0";
                Description = "";
                FileList = new List<FileObject>();
            }
            catch
            {
                throw;
            }
        }
    }
    #endregion

}
