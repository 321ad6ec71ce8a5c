using System;
using System.IO;
using System.Xml;
using ICSharpCode.SharpZipLib.Checksum;
using ICSharpCode.SharpZipLib.Zip;
using System.Diagnostics;

using Utilities;

namespace FileLibrary
{
    /// <summary>
    /// This library supports the most operations for files and directories:
    /// movements and zip and unzip system
    /// </summary>
    public class FileLibrary
    {
        public static string message;

        /// <summary>
        /// Return size of a directory and allow subdirectory
        /// </summary>
        /// <param name="dirPath">is the path of directory to consult</param>
        /// <param name="size">return the size of the directory consulted</param>
        /// <returns>true if don't have problem</returns>
        public static bool ObtainSizeFileDirectory(string dirPath, ref long size)
        {
            try
            {
                bool ret = true;
                DirectoryInfo thisIsDirectory = new DirectoryInfo(dirPath.Trim());
                FileInfo[] fileArray = null;

                size = 0;

                // Obtain array of files
                if (ObtainFilesDirectory(dirPath, ref fileArray))
                {
                    // Only files directly in the directory are summed; subdirectories are not
                    // visited, despite the summary.
                    foreach (FileInfo fileInfo in fileArray)
                    {
                        size += fileInfo.Length;
                    }

                    // Condition for when return the size of path
                    if (size < 0)
                    {
                        size = 0;
                    }
                }
                else
                {
                    // A missing directory returns false with size already set to 0, and message
                    // holds the path.
                    ret = false;
                }

                dirPath = null;
                thisIsDirectory = null;
                fileArray = null;

                // Forced garbage collection
                GC.Collect();

                return ret;
            }
            catch (Exception Ex)
            {
                throw new Exception("ObtainSizeDirectory: " + Ex.Message);
            }
        }

        /// <summary>
        /// Obtain array of files from directory
        /// </summary>
        /// <param name="dirPath">is the directory who belongs the files</param>
        /// <param name="fileArray">is the array with files obtained</param>
        /// <returns>true for no problem</returns>
        public static bool ObtainFilesDirectory(string dirPath, ref FileInfo[] fileArray)
        {
            try
            {
                bool ret = false;
                DirectoryInfo thisIsDirectory = new DirectoryInfo(dirPath.Trim());
                fileArray = null;

                // A missing directory is not an error: it returns false and sets message, while
                // I/O failures are rethrown with a prefix.
                if (thisIsDirectory.Exists)
                {
                    // Read array of files.
                    fileArray = thisIsDirectory.GetFiles();

                    ret = true;
                }
                else
                {
                    message = "";
                    message = "Path not found: " + dirPath;
                }

                dirPath = null;
                thisIsDirectory = null;


                // Forced garbage collection
                GC.Collect();

                return ret;
            }
            catch (Exception Ex)
            {
                throw new Exception("ObtainFilesDirectory " + Ex.Message);
            }
        }

        // **** INICIO *** CHECK PATH ***************************
        /// <summary>
        /// To check path and create if option is true
        /// </summary>
        /// <param name="dirPath">directory to check</param>
        /// <param name="create">true for create if not exist</param>
        /// <returns>true for exist the directory</returns>
        public static bool CheckDirectory(string dirPath, bool create)
        {
            try
            {
                bool ret = true;
                DirectoryInfo thisIsDirectory = new DirectoryInfo(dirPath);
                if (!thisIsDirectory.Exists)
                {
                    // With create set to false, a missing directory returns false right away and
                    // nothing is created.
                    if (!create) return false;
                    thisIsDirectory.Create();
                    thisIsDirectory = null;

                    // It is necessary to puat again because sometimes appear problems
                    thisIsDirectory = new DirectoryInfo(dirPath);

                    // Check that directory has been created
                    ret = thisIsDirectory.Exists;
                }

                dirPath = null;
                thisIsDirectory = null;

                return ret;
            }
            catch (Exception Ex)
            {
                throw new Exception("CheckDirectory " + Ex.Message);
            }
        }
        // **** FIN *** CHECK PATH ******************************

        /// <summary>
        /// Move a files between two directory
        /// </summary>
        /// <param name="srcDirPath">Source directory</param>
        /// <param name="dstDirPath">Destination directory</param>
        /// <returns>true if everything is okay</returns>
        public static bool MoveFiles(string srcDirPath, string dstDirPath)
        {
            long filesMoved = 0;

            return MoveFiles(srcDirPath, dstDirPath, ref filesMoved);
        }

        /// <summary>
        /// Move a files between two directory
        /// </summary>
        /// <param name="srcDirPath">Source directory</param>
        /// <param name="dstDirPath">Destination directory</param>
        /// <param name="filesMoved">Return the quantity of files moved</param>
        /// <returns>true if everything is okay</returns>
        public static bool MoveFiles(string srcDirPath, string dstDirPath, ref long filesMoved)
        {
            try
            {
                bool ret = true;
                filesMoved = 0;
                FileInfo[] fileArray = null;

                // Obtain array of files from directory
                if (ObtainFilesDirectory(srcDirPath, ref fileArray))
                {
                    foreach (FileInfo actFileInfo in fileArray)
                    {
                        // Delete files from path 
                        if (File.Exists(dstDirPath + "\\" + actFileInfo.Name))
                        {
                            File.Delete(dstDirPath + "\\" + actFileInfo.Name);

                            if (File.Exists(dstDirPath + "\\" + actFileInfo.Name))
                            {
                                message = "";
                                message = message
                                    + "Can't delete file " + dstDirPath
                                    + "\\" + actFileInfo.Name + "\n\r";
                                message = message
                                    + "Can't move files " + srcDirPath
                                    + "\\" + actFileInfo.Name;

                                ret = false;
                                // On the first target that cannot be removed, the loop stops;
                                // files moved before that stay moved, and filesMoved counts only
                                // those.
                                break;
                            }
                        }

                        // Move file to directory destination
                        File.Move(srcDirPath + "\\" + actFileInfo.Name,
                            dstDirPath + "\\" + actFileInfo.Name);

                        filesMoved++;
                    }
                }
                else
                {
                    ret = false;
                }

                srcDirPath = null;
                dstDirPath = null;
                fileArray = null;

                // Forced garbage collection
                GC.Collect();

                return ret;
            }
            catch (Exception Ex)
            {
                throw new Exception("MoveFiles " + Ex.Message);
            }
        }

        /// <summary>
        /// Copy a files between two directory
        /// </summary>
        /// <param name="srcDirPath">Source directory</param>
        /// <param name="dstDirPath">Destination directory</param>
        /// <param name="filesCopied">Return the quantity of files copied</param>
        /// <returns>true if everything is okay</returns>
        public static bool CopyFiles(string srcDirPath,
            string dstDirPath, ref long filesCopied)
        {
            try
            {
                bool ret = true;
                filesCopied = 0;
                
                FileInfo[] fileArray = null;

                // Obtain array of files from directory
                if (ObtainFilesDirectory(srcDirPath, ref fileArray))
                {
                    foreach (FileInfo actFileInfo in fileArray)
                    {
                        // Delete files from path 
                        if (File.Exists(dstDirPath + "\\" + actFileInfo.Name))
                        {
                            File.Delete(dstDirPath + "\\" + actFileInfo.Name);

                            if (File.Exists(dstDirPath + "\\" + actFileInfo.Name))
                            {
                                message = "";
                                message = message
                                    + "Can't delete file " + dstDirPath
                                    + "\\" + actFileInfo.Name + "\n\r";
                                message = message
                                    + "Can't copy files " + srcDirPath
                                    + "\\" + actFileInfo.Name;

                                ret = false;
                                // Stops at the first target that cannot be replaced; files copied
                                // earlier remain in place and are counted in filesCopied.
                                break;
                            }
                        }

                        // Copy file to directory destination
                        File.Copy(srcDirPath + "\\" + actFileInfo.Name,
                            dstDirPath + "\\" + actFileInfo.Name);

                        filesCopied++;
                    }
                }
                else
                {
                    ret = false;
                }

                srcDirPath = null;
                dstDirPath = null;
                fileArray = null;

                // Forced garbage collection
                GC.Collect();

                return ret;
            }
            catch (Exception Ex)
            {
                throw new Exception("CopyFiles " + Ex.Message);
            }
        }

        /// <summary>
        /// Create a file and put inside a text
        /// </summary>
        /// <param name="filePath">is the path+name of file to create</param>
        /// <param name="txt">is the text to put inside the file</param>
        /// <returns>true for not have problem</returns>
        public static bool CreateFile(string filePath, string txt)
        {
            try
            {
                bool ret = true;

                // Delete the file if it exists.
                if (File.Exists(filePath))
                {
                    File.Delete(filePath);
                }

                // Create the file.
                using (StreamWriter sw = File.CreateText(filePath))
                {
                    sw.Flush();
                    sw.Write(txt);
                    sw.Flush();
                    sw.Close();
                }

                if (!File.Exists(filePath))
                {
                    throw new Exception("Can't create file " + filePath);
                }

                filePath = "";
                txt = "";

                // Forced garbage collection
                GC.Collect();

                return ret;
            }
            catch (Exception Ex)
            {
                throw new Exception("CreateFile: " + Ex.Message);
            }
        }

        /// <summary>
        /// Create a file if not exists and append or modify if exist
        /// </summary>
        /// <param name="filePath">is the path of file</param>
        /// <param name="txt">is the text to create</param>
        /// <returns>true for not have problem</returns>
        public static bool AddLineFile(string filePath, string txt)
        {
            try
            {
                bool ret = true;

                // Create the file if it not exists
                if (!File.Exists(filePath))
                {
                    using (StreamWriter sw = File.CreateText(filePath))
                    {
                        sw.Flush();
                        sw.Write(txt);
                        sw.Flush();
                        sw.Close();
                    }

                    if (!File.Exists(filePath))
                    {
                        message = "";
                        message = "Can't create file " + filePath;

                        ret = false;
                    }
                }
                else
                {
                    using (StreamWriter sw = File.AppendText(filePath))
                    {
                        sw.Flush();
                        sw.Write(txt);
                        sw.Flush();
                        sw.Close();
                    }
                }

                filePath = "";
                txt = "";

                // Forced garbage collection
                GC.Collect();

                return ret;
            }
            catch (Exception Ex)
            {
                throw new Exception("AddLineFile " + Ex.Message);
            }
        }

        /// <summary>
        /// Delete the oldest file from directory
        /// </summary>
        /// <param name="dirPath">path where to delete the oldest file</param>
        /// <param name="fileDeleted">return the name of file deleted</param>
        /// <returns>true for not have problem</returns>
        public static bool DeleteOlderFile(string dirPath, ref string fileDeleted)
        {
            try
            {
                bool ret = true;
                int ixFile;
                int ixOlder;
                DateTime dtOlder;
                FileInfo[] fileArray = null;

                ixFile = -1;
                ixOlder = -1;
                dtOlder = DateTime.Now;

                // Obtain array of files
                if (ObtainFilesDirectory(dirPath, ref fileArray))
                {
                    // Read array of file and delete the files.
                    if (fileArray != null && fileArray.Length > 0)
                    {
                        foreach (FileInfo fileInfo in fileArray)
                        {
                            ixFile++;
                            // Starting from DateTime.Now means files whose creation time is now or
                            // later never count, and when two files share the earliest time, the
                            // first one in the listing wins.
                            if (fileInfo.CreationTime < dtOlder)
                            {
                                dtOlder = fileInfo.CreationTime;
                                ixOlder = ixFile;
                            }
                        }

                        if (ixOlder >= 0)
                        {
                            if (!File.Exists(dirPath + "\\" + fileArray[ixOlder].Name))
                            {
                                // We can't find the older file
                                message = "";
                                message = "Can't find file to delete " 
                                    + fileArray[ixOlder].Name + " on path " 
                                    + dirPath;

                                ret = false;
                            }
                            else
                            {
                                // Delete the older file
                                fileArray[ixOlder].Delete();

                                // Check if the file exists with same name, it must not!
                                if (File.Exists(dirPath + "\\" + fileArray[ixOlder].Name))
                                {
                                    // Can't delete the older file
                                    message = "";
                                    message = "Can't delete file " 
                                        + fileArray[ixOlder].Name + " on path " 
                                        + dirPath;

                                    ret = false;
                                }
                                else
                                {
                                    // fileDeleted is assigned only on success; in every other path
                                    // it keeps the caller's value.
                                    fileDeleted = fileArray[ixOlder].Name;

                                    message = "";
                                    message = "File deleted OK " 
                                        + fileArray[ixOlder].Name + " on path " 
                                        + dirPath;

                                    ret = true;
                                }
                            }
                        }
                        else
                        {
                            // Can't find older file
                            message = "";
                            message = "Can't find oldest file  on path " 
                                + dirPath;

                            ret = false;
                        }
                    }
                    else
                    {
                        // There aren't more files to recycle
                        message = "";
                        message = "Can't find oldest file  on path " + dirPath;

                        ret = false;
                    }
                }
                else
                {
                    // We have a problem with directory 
                    ret = false;
                }

                dirPath = null;
                fileArray = null;

                // Forced garbage collection
                GC.Collect();

                return ret;
            }
            catch (Exception Ex)
            {
                throw new Exception("DeleteOlderFile " + Ex.Message);
            }
        }

        /// <summary>
        /// It is used to create a XML document with a File
        /// </summary>
        /// <param name="xmlFilePath">is the path file of xml document</param>
        /// <param name="type">type of root element</param>
        /// <param name="xmlDocument">is the document return</param>
        /// <param name="xmlDeclaration">true to put the XML Declaration</param>
        /// <returns>true for not have problem</returns>
        private static bool CreateXMLDocument(string xmlFilePath, string type,
            ref XmlDocument xmlDocument, bool xmlDeclaration)
        {
            try
            {
                XmlDocument xdoc = new XmlDocument();

                // put the headder
                if (xmlDeclaration)
                {
                    // An empty encoding gives a declaration with no encoding attribute, marked as
                    // standalone.
                    XmlDeclaration newDecl = xdoc.CreateXmlDeclaration("1.0", "", "yes");
                    xdoc.PrependChild(newDecl);
                    newDecl = null;
                }

                //Creamos el nodo raiz del arbol xml
                XmlElement root = xdoc.CreateElement(type);
                xdoc.AppendChild(root);

                //Guardamos el archivo xml y lo cerramos
                xdoc.Save(xmlFilePath);

                xmlDocument = xdoc;

                xmlFilePath = null;
                type = null;
                xdoc = null;
                root = null;

                // Forced garbage collection
                GC.Collect();

                if (xmlDocument == null)
                {
                    return false;
                }

                return true;
            }
            catch (Exception Ex)
            {
                throw new Exception("CreateEmptyXMLDocument " + Ex.Message);
            }
        }

        /// <summary>
        /// Open an existing file and return the XMLDocument 
        /// </summary>
        /// <param name="xmlFilePath">is the path of file of xml document</param>
        /// <param name="xmlDocument">is the return with the xml document opened</param>
        /// <returns>true for everithing is ok</returns>
        public static bool OpenXMLFile(string xmlFilePath, 
            ref XmlDocument xmlDocument)
        {
            try
            {
                // Exist the xml file
                if (!File.Exists(xmlFilePath))
                {
                    message = "";
                    message = "File not found " + xmlFilePath;
                    return false;
                }

                XmlDocument xdoc = new XmlDocument();

                xdoc.Load(xmlFilePath);

                xmlDocument = xdoc;

                // Return the xml document
                if (xmlDocument == null)
                {
                    return false;
                }

                return true;
            }
            catch (Exception Ex)
            {
                throw new Exception("OpenXMLFile " + Ex.Message);
            }
        }

        /// <summary>
        /// Create file or return open XMLDocument 
        /// </summary>
        /// <param name="xmlFilePath">is the path of file of xml document</param>
        /// <param name="type">is the type of xml document</param>
        /// <param name="xmlDocument">is the return with the xml document opened or created</param>
        /// <param name="infoCabecera">creates header of xml file if true</param>
        /// <returns>true for everithing is ok</returns>
        public static bool NewXMLDocument(string xmlFilePath, string type,
            ref XmlDocument xmlDocument, bool infoCabecera)
        {
            try
            {
                bool ret = true;
                xmlDocument = null;

                // We get the directory
                string dir = Path.GetDirectoryName(xmlFilePath);
                if (dir == "") dir = ".";
                // The file's parent directory is created if it is missing, before any existing
                // file is replaced.
                if (!CheckDirectory(dir, true))
                {
                    message = "";
                    message = "Can't create path " + dir;

                    ret = false;
                }
                else
                {
                    if (File.Exists(xmlFilePath))
                    {
                        // An existing file is always replaced by a fresh document holding only the
                        // root element; its earlier content is lost.
                        File.Delete(xmlFilePath);
                        if (File.Exists(xmlFilePath))
                        {
                            message = "";
                            message = "Can't create path " + xmlFilePath;

                            ret = false;
                        }
                    }

                    if (ret)
                    {
                        if (!CreateXMLDocument(xmlFilePath, type,
                            ref xmlDocument, infoCabecera))
                        {
                            message = "";
                            message = "Can't create file " + xmlFilePath;

                            ret = false;
                        }
                        else
                        {
                            if (xmlDocument == null)
                            {
                                message = "";
                                message = "Can't reference file " + xmlFilePath;

                                ret = false;
                            }
                        }
                    }
                }

                // On any failure, the caller gets a null document, even if one had been built.
                if (!ret)
                {
                    xmlDocument = null;
                }

                dir = null;
                xmlFilePath = null;
                type = null;

                // Forced garbage collection
                GC.Collect();

                return ret;
            }
            catch (Exception Ex)
            {
                throw new Exception("NewXMLDocument " + Ex.Message);
            }
        }

        /// <summary>
        /// Create the CRC of file and return the result in an uint16 variable
        /// </summary>
        /// <param name="pathFile">Path of the file want to calculate the crc</param>
        /// <param name="offset">CRC has a offset to calculate</param>
        /// <param name="crc">Return the CRC</param>
        /// <returns>true if not have a problem</returns>
        public static bool CalculateFileCRC(string pathFile, long offset, ref UInt32 crc)
        {
            try
            {
                long longCount;
                Byte[] value = new Byte[64];

                if (!File.Exists(pathFile))
                    return false;

                // Open file
                FileInfo thisFile = new FileInfo(pathFile);
                FileStream streamFile = thisFile.OpenRead();
              
                // Offset is a kind of EOF
                longCount = thisFile.Length - offset;

                // An offset at or beyond the file length returns false and leaves crc unchanged. A
                // file with fewer than 64 bytes after offset returns true with crc still at its
                // start value.
                if (longCount < 1)
                {
                    streamFile.Close();
                    return false;
                }

                // Only whole 64-byte blocks after offset are checksummed, and any trailing
                // remainder is ignored. For example, length 200 with offset 8 gives 192 bytes,
                // which is 3 blocks; with offset 10 it gives 190 bytes, which is still 2 blocks
                // plus 62 unread bytes.
                longCount = longCount / 64;
                // The running value starts at 0xFFFF and is passed back into each per-byte step,
                // so the bytes must be fed in file order.
                crc = 0xFFFF;

                // to our eyes file need to be padded with 0x00 if he file isn't like n * 64bytes
                for (long i = 0; i < longCount; i++)
                {
                    // Read 64 bytes
                    streamFile.Position = i * 64 + offset;
                    streamFile.Read(value, 0, 64);

                    for (uint ix = 0; ix < 64; ix++)
                    {
                        // create CRC File
                        crc = Funcions.CRC16_IBM_byte(value[ix], crc);
                    }
                }

                // Close the pkg file
                streamFile.Close();

                return true;
            }
            catch (Exception Ex)
            {
                throw new Exception("FindFileCRC " + Ex.Message);
            }
        }

        /// <summary>
        /// Create a zip file are in a directory and delete mount source
        /// be carefully to use this method
        /// </summary>
        /// <param name="srcDirPath">dirPath of files to zip</param>
        /// <param name="dstFileZip">Name of the zip file</param>
        /// <returns>true if don't have problem</returns>
        public static bool ZipDirectoryCompress(string srcDirPath, string dstFileZip)
        {
            try
            {
                bool ret = true;
                string[] fileNames = null;

                if (!(System.IO.Directory.Exists(srcDirPath)))
                {
                    message = "";
                    message = "Path not found " + srcDirPath;
                    ret = false;
                }    
                else
                {
                    fileNames = System.IO.Directory.GetFiles(srcDirPath);
                    if (fileNames.Length == 0)
                    {
                        message = "";
                        message = "File not found " + srcDirPath;
                        ret = false;
                    }
                    else
                    {
                        // Create the zip File in dst directory
                        CompressZip(fileNames, dstFileZip, false, pathZip.sinPath);

                        // Remove the file originals in directory
                        foreach (string file in fileNames)
                        {
                            System.IO.File.Delete(file);
                            if (System.IO.File.Exists(file))
                            {
                                message = "";
                                message = "Can't delete file " + file;
                                ret = false;
                            }
                        }                        
                    }                   
                 }    
                    
                srcDirPath = null;
                dstFileZip = null;            
                fileNames = null;

                // Forced garbage collection
                GC.Collect();

                return ret;
            }
            catch (Exception Ex)
            {
                throw new Exception("CompressDirectory " + Ex.Message);
            }

          
        }      
        
        /// <summary>
        /// RUN EXE
        /// </summary>
        /// <param name="pathExe">PATH file EXE</param>
        /// <param name="parameters">Array of parameters</param>
        /// <returns></returns>
        public static bool RunExe(string pathExe, string[] parameters)
        {
            try
            {
                // File don't exist
                if (!File.Exists(pathExe))
                    return false;

                // Concat parameters
                string parameter = null;
                // Arguments are joined with single spaces and no quoting, so a parameter that
                // contains spaces splits into several arguments. A null array throws.
                for (int ix = 0; ix < parameters.Length; ix++)
                {
                    if (parameter == null)                  
                        parameter = "";                  
                    else
                        parameter = parameter + " ";

                    parameter = parameter + parameters[ix];
                }

                Process proc = new Process();
                proc.StartInfo.FileName = pathExe;
                if (parameter != null)
                    proc.StartInfo.Arguments = parameter;
                // The method returns right after starting the process, without waiting for it to
                // exit.
                proc.Start();

                return true;
            }
            catch (Exception Ex)
            {
                throw new Exception("RunExe " + Ex.Message);
            }
        }

        /// <summary>
        /// Delete all files of one directory for one extension given
        /// </summary>
        /// <param name="dirPath">is the directory to delete</param>
        /// <param name="fileExtension">is the file to delete</param>
        /// <returns>true for not have problems</returns>
        public static bool DeleteExtensionFiles(string dirPath, string fileExtension)
        {
            try
            {
                bool ret = true;
                FileInfo[] fileArray = null;

                // Obtain array of files
                if (ObtainFilesDirectory(dirPath, ref fileArray))
                {
                    // Read array of file and delete the files.
                    if (fileArray != null && fileArray.Length > 0)
                    {
                        foreach (FileInfo fileInfo in fileArray)
                        {
                            // FileInfo.Extension includes the leading dot, so fileExtension must
                            // be given like ".log", and the comparison is case-sensitive.
                            if (fileInfo.Extension == fileExtension)
                            {
                                fileInfo.Delete();
                            }
                        }
                    }
                    else
                    {
                        // There aren't more files to recycle
                        message = "";
                        // An empty directory returns false even though nothing needed deleting.
                        message = "Can't find oldest file on path " + dirPath;

                        ret = false;
                    }
                }
                else
                {
                    // We have a problem with directory 
                    ret = false;
                }

                dirPath = null;
                fileArray = null;

                // Forced garbage collection
                GC.Collect();

                return ret;
            }
            catch (Exception Ex)
            {
                throw new Exception("DeleteOlderFile " + Ex.Message);
            }
        }

        // 11/08/2011
        /// <summary>
        /// Compress files using zip
        /// </summary>
        /// <param name="fileName">Array of filenames to compress</param>
        /// <param name="dstName">Directory destination of zip file</param>
        /// <param name="automatic">Name automatically of file for dates</param>
        /// <param name="typePath">Type of path to store in the zip</param>
        public static void CompressZip( string[] fileName, string dstName, bool automatic, pathZip typePath)
        {
            try
            {
                Crc32 crc = new Crc32();

                // Name of zip file
                if (dstName == "")
                {
                    dstName = ".";
                    automatic = true;
                }

                // Nombre con fecha por defecto
                if (automatic)
                {
                    // With automatic naming, dstName is taken as a folder, and a time-stamped name
                    // to the second is appended; two calls within the same second produce the same
                    // zip path, and File.Create overwrites it.
                    dstName = dstName + "\\ZIP" + System.DateTime.Now.ToString("yyMMddHHmmss") + ".zip";
                }

                ZipOutputStream zos = new ZipOutputStream(File.Create(dstName));
              
                zos.SetLevel(6);

                // Compress files
                foreach (string file in fileName)
                {
                    ZipEntry zfile;

                    FileStream fin = File.OpenRead(file);

                    // Read bytes contents of file
                    byte[] buffer = new byte[Convert.ToInt32(fin.Length)];
                    fin.Read(buffer, 0, buffer.Length);

                    // Create ZipEntry
                    if( typePath == pathZip.shortPath) // short path
                    {
                        string shortPath = file;
                        // shortPath drops everything up to and including the first backslash; for
                        // example, "C:\data\a.txt" is stored as "data\a.txt".
                        int indexPath = shortPath.IndexOf("\\");
                        if (indexPath > -1)
                        {
                           shortPath =  shortPath.Substring(indexPath+1).TrimStart();
                        }

                        zfile = new ZipEntry(shortPath);
                    }
                    else if (typePath == pathZip.sinPath) // file name only
                    {
                        string name = System.IO.Path.GetFileName(file);
                        zfile = new ZipEntry(name);
                    }
                    else
                    {
                        // Full path
                        zfile = new ZipEntry(file);
                    }

                    // Create a info of file
                    FileInfo fileInfo = new FileInfo(file);
                    // The entry keeps the source file's last write time, not the time it was
                    // zipped.
                    zfile.DateTime = fileInfo.LastWriteTime; ;
                    zfile.Size = fin.Length;
                    fin.Close();

                    // Set Crc
                    crc.Reset();
                    crc.Update(buffer);
                    zfile.Crc = crc.Value;

                    // Add file of zip
                    zos.PutNextEntry(zfile);
                    zos.Write(buffer, 0, buffer.Length);

                    zfile = null;
                    fin = null;
                }

                // Ends the zip file
                zos.Finish();
                zos.Close();

                zos = null;
            }
            catch (Exception Ex)
            {
                throw new Exception("CompressZip " + Ex.Message);
            }
        }

        /// <summary>
        /// Decompress ZIP
        /// To decompress all files, dirPath='', zipname = file.zip
        /// If you know the extension of the file, dirPath='' or dirPath full path, zipname = *.EXT (extensiones de archivo, por ejemplo *.zip)
        /// File path 
        /// </summary>
        /// <param name="dirPath">File path</param>
        /// <param name="zipName">zipName = file.zip or *.EXT (extensiones de archivo, por ejemplo *.zip)</param>
        /// <param name="delete">true to delete the zip</param>
        public static void DecompressZip(string dirPath, string zipName, bool delete)
        {
            try
            {
                // Decompress
                // Archivo por archivo
                // Si el nombre del zip viene vacio entonces es que es un file
                // sino miramos a ver si es un path, en ese caso ponemos el file buscado
                if (!zipName.ToLower().EndsWith(".zip"))
                {
                    // A name not ending in ".zip" is treated as a directory, and only the first
                    // "*.zip" file found there is unpacked; an empty directory throws
                    // IndexOutOfRangeException, which is rethrown with the "Descomprimir" prefix.
                    zipName = System.IO.Directory.GetFiles(zipName, "*.zip")[0];
                }

                if (dirPath == "")
                {
                    // An empty dirPath extracts into the current working directory.
                    dirPath = ".";
                }

                ZipInputStream zis = 
                    new ZipInputStream(File.OpenRead(zipName));

                ZipEntry ze;

                while ((ze = zis.GetNextEntry()) != null)
                {
                    if (ze.IsDirectory) continue;
                    // create the file in dirPath
                    string newDirFileName = dirPath + 
                        "\\" + Path.GetFileName(ze.Name);

                    FileStream stream;
                    try
                    {
                        // File.Create truncates an existing file, so an extracted entry replaces
                        // any file of the same name.
                        stream = File.Create(newDirFileName);
                    }
                    catch (DirectoryNotFoundException)
                    {
                        // Directory doesn't found
                        System.IO.Directory.CreateDirectory(
                            Path.GetDirectoryName(newDirFileName));
                        stream = File.Create(newDirFileName);
                    }

                    // Create file
                    int size = 2048;
                    byte[] data = new byte[2048];

                    // Read returns the number of bytes actually filled, and only that many are
                    // written; for example, a 5000-byte entry is written as 2048 + 2048 + 904
                    // bytes.
                    while ((size = zis.Read(data, 0, data.Length)) > 0)
                    {
                        stream.Write(data, 0, size);
                    }

                    stream.Close();

                    stream = null;
                }              

                // Close the zip file
                zis.Close();
                // The archive is deleted only after every entry is written and the input stream is
                // closed; an exception earlier leaves the zip in place.
                if (delete)
                    File.Delete(zipName);

                ze = null;
                zis = null;
            }
            catch (Exception Ex)
            {
                throw new Exception("Descomprimir " + Ex.Message);
            }
        }
        // FIN 11/08/2011

        /// <summary>
        /// Path options for zip
        /// shortPath = Excludes the file path up to the first separator
        /// sinPath = Stores only the filename
        /// conPath = Include file path
        /// </summary>
        public enum pathZip
        {
            shortPath,
            sinPath,
            conPath
        };

        
    }
}
