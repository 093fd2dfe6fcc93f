using System;
using System.IO;
using System.Windows.Forms;
using System.Collections.Generic;
using System.Linq;

namespace RevisedReturn
{
    /// <summary>    
    /// This Class handles all File Related Operation such as Read, Write, Copy, etc.
    /// </summary>
    internal static class FileReaderWriter
    {
        /// <summary>
        /// This function reads the content of the file 
        /// </summary>
        /// <param name="Path">Path of the File</param>
        /// <returns>Return the content of File</returns>
        public static string ReadAllText(string Path)
        {
            // An unreadable file makes this return the empty string, so callers cannot tell a
            // failure from an empty file.
            string strFileData = "";
            try
            {
                // The false argument turns off byte-order-mark detection, so the default encoding
                // is used even when the file starts with a BOM.
                System.IO.StreamReader MyFile = new System.IO.StreamReader(Path, false);
                strFileData = MyFile.ReadToEnd();
                MyFile.Close();
                MyFile = null;
            }
            catch (Exception Exp)
            {
                Class_Util.CreateLog(ref Exp, "FileReader", "ReadAllText");
            }
            return strFileData;
        }


        /// <summary>
        /// This function Writes content to file
        /// </summary>
        /// <param name="Content">File Content </param>
        /// <param name="Path">Path of file</param>
        /// <returns>Return the status of File</returns>
        public static bool WriteAllText(string Content, string Path)
        {
            // Starts true and becomes false only when opening, writing or closing throws; the
            // exception is logged rather than rethrown.
            bool blnStatus = true;
            try
            {
                // The false argument truncates an existing file instead of appending, and creates
                // the file when it is missing.
                System.IO.StreamWriter MyFile = new System.IO.StreamWriter(Path, false);
                MyFile.Write(Content);
                MyFile.Close();
                MyFile.Dispose();
                MyFile = null;
            }
            catch (Exception Exp)
            {
                blnStatus = false;
                Class_Util.CreateLog(ref Exp, "FileReader", "WriteAllText");
            }
            return blnStatus;
        }


        /// <summary>
        /// This function reads the content of the file in bytes 
        /// </summary>
        /// <param name="Path">Path of the File</param>
        /// <returns>Return the content of File in Bytes</returns>
        public static byte[] ReadAllByte(string Path)
        {
            // Stays null when the file cannot be opened, so callers must check for null before
            // using the result.
            byte[] bytReadFile = null;
            try
            {
                FileStream fs = new FileStream(Path, FileMode.Open, FileAccess.Read);
                try
                {
                    int i;
                    // The cast means files of 2 GB or more cannot be read into a single array.
                    int lngLength = (int)fs.Length;
                    bytReadFile = new byte[lngLength];
                    int l = 0;
                    // Read may return fewer bytes than asked for, so the loop keeps filling from
                    // offset l until Read returns 0. For a 10-byte file read as 6 and then 4
                    // bytes, l goes 0, 6, 10 and the next Read returns 0.
                    while ((i = fs.Read(bytReadFile, l, lngLength - l)) > 0)
                    {
                        //// Zero is returned when the End of the File is Reached
                        l += i;
                    }
                }
                finally
                {
                    // Closing in finally releases the handle even when Read throws; the outer
                    // catch then logs and returns the value bytReadFile held at that point.
                    fs.Close();
                }
                return bytReadFile;
            }
            catch (Exception Exp)
            {
                Class_Util.CreateLog(ref Exp, "FileReader", "ReadAllByte");
            }
            return bytReadFile;
        }


        /// <summary>
        /// This function writes the content of the file in bytes 
        /// </summary>
        /// <param name="bData">Array of bytes</param>
        /// <param name="Path">Path of the filename in which the data which to be stored</param>
        /// <returns>Return the status of Exception and result</returns>
        public static bool WriteAllByte(byte[] bData, string Path)
        {
            bool blnStatus = true;
            try
            {
                // FileMode.Create creates the file when it is missing and truncates an existing
                // file, so only the bytes of bData remain.
                BinaryWriter writer = new BinaryWriter(new System.IO.FileStream(Path, FileMode.Create, FileAccess.Write));
                writer.Write(bData);
                writer.Close();
            }
            catch (Exception Exp)
            {
                blnStatus = false;
                Class_Util.CreateLog(ref Exp, "FileReader", "WriteAllByte");
            }
            return blnStatus;
        }


        /// <summary>
        /// This function Copy Files
        /// </summary>
        /// <param name="Source">Path of Source Folder</param>
        /// <param name="Destination">Path of Destination Folder</param>
        /// <param name="OverWriteFiles">If True Then Overwrite Files else Do Not Overwrite Files</param>
        /// <returns>Status of Copying</returns>
        public static bool CopyFile(string Source, string Destination, bool OverWriteFiles)
        {
            bool blnStatus = true;

            // No try block here, so a missing source, or an existing target when OverWriteFiles is
            // false, throws to the caller instead of returning false.
            System.IO.File.Copy(Source, Destination, OverWriteFiles);

            return blnStatus;
        }

        /// <summary>
        /// This function Copy given list of Files to Destination
        /// </summary>
        /// <param name="Source">Path of Source Folder</param>
        /// <param name="Destination">Path of Destination Folder</param>
        /// <param name="OverWriteFiles">If True Then Overwrite Files else Dnt Overwrite Files</param>
        /// <returns>Status of Exception</returns>
        public static bool CopyFolder(string Source, string Destination, bool OverWriteFiles)
        {
            bool blnStatus = true;
            try
            {
            }
            catch (Exception Exp)
            {
                blnStatus = false;
                Class_Util.CreateLog(ref Exp, "FileReader", "CopyFolder");
            }
            return blnStatus;
        }


        /// <summary>
        /// This function Creates a new Folder from Path
        /// </summary>
        /// <param name="Path">Folder To Be Created from Path</param>
        /// <returns>Status of Exception</returns>
        public static bool CreateFolder(string Path)
        {
            bool blnStatus = true;
            try
            {
                // CreateDirectory also creates missing parent folders and succeeds without error
                // when the folder already exists.
                Directory.CreateDirectory(Path);
            }
            catch (Exception Exp)
            {
                blnStatus = false;
                Class_Util.CreateLog(ref Exp, "FileReader", "CreateFolder");
            }
            return blnStatus;
        }

        /// <summary>
        /// This function Delete File
        /// </summary>
        /// <param name="FileSpec">File Path to Be Deleted</param>
        /// <param name="Force">If True Then Delete Forcibly</param>
        /// <returns>Status of Exception</returns>
        public static bool DeleteFile(string FileSpec, bool Force)
        {
            // Becomes false when File.Delete throws; the exception is logged. Force is not
            // read.
            bool blnStatus = true;
            try
            {
                // File.Delete does not throw when the file is missing.
                File.Delete(FileSpec);
            }
            catch (Exception Exp)
            {
                blnStatus = false;
                Class_Util.CreateLog(ref Exp, "FileReader", "DeleteFile");
            }
            return blnStatus;
        }


        /// <summary>
        /// This function Deletes a Folder From Path
        /// </summary>
        /// <param name="FolderSpec">Folder Path to be Deleted</param>
        /// <param name="Force">If True Then Delte Forcibly</param>
        /// <returns>Status of Exception</returns>
        public static bool DeleteFolder(string FolderSpec, bool Force)
        {
            bool blnStatus = true;
            try
            {
                // When Force is true the folder and its contents are removed; otherwise only an
                // empty folder is removed, a folder with contents throws, and the result becomes false.
                Directory.Delete(FolderSpec, Force);
            }
            catch (Exception Exp)
            {
                blnStatus = false;
                Class_Util.CreateLog(ref Exp, "FileReader", "DeleteFolder");
            }
            return blnStatus;
        }


        /// <summary>
        /// This function check whether file exists or not
        /// </summary>
        /// <param name="FileSpec">File Path</param>
        /// <returns>Status of Exception</returns>
        public static bool FileExists(string FileSpec)
        {
            bool blnStatus = true;
            try
            {
                // File.Exists returns false, rather than throwing, for null, empty or invalid
                // paths, and also when access is denied.
                blnStatus = File.Exists(FileSpec);
            }
            catch (Exception Exp)
            {
                blnStatus = false;
                Class_Util.CreateLog(ref Exp, "FileReader", "FileExists");
            }
            return blnStatus;
        }

        /// <summary>
        /// This function check whether Folder exists or not
        /// </summary>
        /// <param name="pFolderSpec">Folder Path</param>
        /// <returns>Bool (True if Folder Exists else False)</returns>
        public static bool FolderExists(string pFolderSpec)
        {
            bool blnStatus = true;
            try
            {
                blnStatus = Directory.Exists(pFolderSpec);
            }
            catch (Exception Exp)
            {
                blnStatus = false;
                Class_Util.CreateLog(ref Exp, "FileReader", "FolderExists");
            }
            return blnStatus;
        }


        /// <summary>
        /// Resolves a relative path against the process's current directory; an invalid path is
        /// logged and the empty string is returned.
        /// </summary>
        public static string GetAbsolutePathName(string Path)
        {
            string strFullPath = "";
            try
            {
                strFullPath = System.IO.Path.GetFullPath(Path);
            }
            catch (Exception Exp)
            {
                Class_Util.CreateLog(ref Exp, "FileReader", "GetAbsolutePathName");
            }
            return strFullPath;
        }

        /// <summary>
        /// Returns the path exactly as given.
        /// </summary>
        public static string GetShortPathFile(string Path)
        {
            string strFullPath = "";
            strFullPath = Path;

            try
            {
            }
            catch (Exception Exp)
            {
                Class_Util.CreateLog(ref Exp, "FileReader", "GetShortFileName");
            }
            return strFullPath;
        }

        /// <summary>
        /// Returns the same full path as GetAbsolutePathName, not a short 8.3 name.
        /// </summary>
        public static string GetShortPathFolder(string Path)
        {
            string strFullPath = "";
            try
            {
                strFullPath = System.IO.Path.GetFullPath(Path);
            }
            catch (Exception Exp)
            {
                Class_Util.CreateLog(ref Exp, "FileReader", "GetShortPathFolder");
            }
            return strFullPath;
        }




        /// <summary>
        /// This function returns File name from Full File Path
        /// </summary>
        /// <param name="Path">Full File Path</param>
        /// <returns>File Name</returns>
        public static string GetFileName(string Path)
        {
            string strFileName = "";
            try
            {
                strFileName = System.IO.Path.GetFileName(Path);
            }
            catch (Exception Exp)
            {
                Class_Util.CreateLog(ref Exp, "FileReader", "GetFileName");
            }
            return strFileName;
        }

        /// <summary>
        ///  This function return Parent FolderPath from Full File Path
        /// </summary>
        /// <param name="Path">FullFilePath</param>
        /// <returns>Parent Folder</returns>
        public static string GetParentFolderName(string Path)
        {
            string strParentFolderName = "";
            try
            {
            }
            catch (Exception Exp)
            {
                Class_Util.CreateLog(ref Exp, "FileReader", "GetParentFolderName");
            }
            return strParentFolderName;
        }

        /// <summary>
        ///  This function returns File Path 
        /// </summary>
        /// <param name="FolderPath">Folder Path</param>
        /// <param name="fileName">Out parameter which return File Name</param>
        /// <returns>Bool (Status if Exception)</returns>
        public static bool GetFilePath(string FolderPath, out List<string> fileName)
        {
            // The out list is created before the try, so callers always get a non-null, empty
            // list.
            fileName = new List<string>();
            bool blnStatus = true;
            try
            {
            }
            catch (Exception Exp)
            {
                blnStatus = false;
                Class_Util.CreateLog(ref Exp, "FileReader", "ReadAllByte");
            }
            return blnStatus;
        }

        /// <summary>
        /// This function call Browser for folder
        /// </summary>
        /// <returns>Folder Path</returns>
        public static string ShowBrowseForFolder()
        {
            string strFolder = "";
            return strFolder;
        }



        #region "Operating system versions"
        /// <summary>
        /// This function returns the Operating System
        /// </summary>
        /// <returns>Operating System</returns>
        public static int GetOperatingSystem()
        {
            // Only the major version is returned, so releases that share a major number cannot be
            // told apart.
            return System.Environment.OSVersion.Version.Major;
        }
        #endregion





    }
}
