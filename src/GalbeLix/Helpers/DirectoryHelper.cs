/*
 * Recreates a named folder under the process's current working directory as an empty folder, and
 * logs then rethrows any failure.
 */
using System;
using Directory = System.IO.Directory;

namespace GalbeLix.Helpers
{
    public static class DirectoryHelper
    {
        public static void DeleteAndCreateNewFolder(string folderName)
        {
            // An empty name is refused before any file-system call, because combining it with the
            // working directory would point the delete at the working directory itself.
            if (string.IsNullOrEmpty(folderName))
            {
                Logger.Log(LogMode.Info, Properties.Resources.txt_FailedToDeleteFolder, DateTime.Now);
                throw new ArgumentNullException(nameof(folderName));
            }
            try
            {
                String currentDirectory = Directory.GetCurrentDirectory();
                if (Directory.Exists(System.IO.Path.Combine(currentDirectory, folderName)))
                {
                    // The recursive delete removes any existing contents, so the CreateDirectory
                    // that follows leaves an empty folder.
                    Directory.Delete(System.IO.Path.Combine(currentDirectory, folderName), true);
                }
                Directory.CreateDirectory(System.IO.Path.Combine(currentDirectory, folderName));
            }
            catch (Exception ex)
            {
                Logger.Log(LogMode.Info, string.Format(Properties.Resources.txt_FailedToOperateOnFolder, ex.Message), DateTime.Now);
                throw ex;
            }

        }
    }
}
