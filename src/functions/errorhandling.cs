using System;
using System.IO;

namespace welleria.functions
{
    /// <summary>
    /// Writes errors with their time to errorlog.txt in the program's folder; errorHandling also
    /// shows them to the user.
    /// </summary>
    class errorhandling
    {
        folder myFolder;

        public void errorHandling(string strMsg)
        {
            errorHandlingSilent(strMsg);
            System.Windows.Forms.MessageBox.Show(strMsg, "welleria");
        }

        /// <summary>
        /// Only writes the log; a log that cannot be written is ignored.
        /// </summary>
        public void errorHandlingSilent(string strMsg)
        {
            try
            {
                myFolder = new folder();
                File.AppendAllText(myFolder.getFolder() + "\\errorlog.txt", DateTime.Now.ToString() + " - " + strMsg + Environment.NewLine);
            }
            catch
            {
                ;
            }
        }
    }
}
