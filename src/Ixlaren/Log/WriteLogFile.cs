/*
 * Appends one line per call, stamped with the local time, to FS_ISDSLog.txt in the temp folder;
 * the result is a bool rather than an exception.
 */
using System;
using System.IO;

namespace Ixlaren.Log
{
    class WriteLogFile
    {
        public static bool WriteLog(string strMessage)
        {
            try
            {
                FileStream objFilestream = new FileStream(string.Format("{0}\\{1}", Path.GetTempPath(), "FS_ISDSLog.txt"), FileMode.Append, FileAccess.Write);

                StreamWriter objStreamWriter = new StreamWriter(objFilestream);

                objStreamWriter.WriteLine(string.Format("{0} : {1}", DateTime.Now, strMessage));

                objStreamWriter.Close();
                objFilestream.Close();

                return true;
            }
            catch (Exception)
            {
                // Any failure to open or write the file is turned into false, so logging never
                // interrupts the caller.
                return false;
            }
        }

    }
}
