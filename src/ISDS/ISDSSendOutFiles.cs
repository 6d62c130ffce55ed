using System;
using System.Linq;
using System.Collections;

namespace ISDS
{
     /// <summary>
     /// Collects files for one outgoing message; FileInfos and FullFileNames are filled together,
     /// so the same index refers to the same file in both lists.
     /// </summary>
     public class ISDSSendOutFiles
    {
         private ArrayList FileInfos = null; // array of tFilesArrayDmFile
         private ArrayList FullFileNames = null; // array of full file names

        ///<summary>
         ///Add file to send, tFilesArrayDmFile FileInfos must be known and filled
        ///</summary>
         public void AddFile(string FullFileName, string MimeType, tFilesArrayDmFileDmFileMetaType MetaType, string Guid, string UpFileGuid, string FileDescr, string Format)
         {
             tFilesArrayDmFile F= new tFilesArrayDmFile();
             F.dmFileDescr = FileDescr;
             F.dmFileGuid = Guid;
             F.dmFileMetaType = MetaType;
             F.dmFormat = Format;
             F.dmMimeType = MimeType;
             F.dmUpFileGuid = UpFileGuid;
             // The whole file is read into memory here, before anything is stored, so a missing or
             // unreadable file throws and leaves both lists unchanged.
             F.Item = System.IO.File.ReadAllBytes(FullFileName);
             if (FileInfos == null)
             {
                 FileInfos = new ArrayList();
                 FullFileNames = new ArrayList();
             }
             FileInfos.Add(F);
             FullFileNames.Add(FullFileName);
         }

         ///<summary>
         ///Add file to send, tFilesArrayDmFile will be created, first call is main document else enclosure
         ///</summary>
         public  void AddFile(string FullFileName)
         {
             tFilesArrayDmFileDmFileMetaType ft;
             // A null list means nothing was added yet, so only the first file becomes main.
             if (FileInfos == null)
                 ft = tFilesArrayDmFileDmFileMetaType.main;
             else
                 ft = tFilesArrayDmFileDmFileMetaType.enclosure;

             AddFile(FullFileName, "", ft, "", "", System.IO.Path.GetFileName(FullFileName), "");
         }

         internal tFilesArrayDmFile[] GetFiles()
         {
             // Throws if no file was ever added, because FileInfos is still null.
             return (tFilesArrayDmFile[])FileInfos.ToArray(typeof(tFilesArrayDmFile));
         }
     }
}
