using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace ZalleDor
{   // Class  ==========================================================================
    public static class LoTWUsers
    {
        private static HashSet<string> Users;

        /// <summary>
        /// Reports whether the call is in the settings folder's LoTW user activity file, read on the first call.
        /// </summary>
        public static bool CheckIfInList(string call)
        {
            if (Users == null)
            {
                Users = new HashSet<string>();
                String Path = MainWorker.userPathSettings + "\\lotw-user-activity.csv";
                if (ApplicationPath.FileExists(Path))
                {
                    foreach (string Line in FileFunctions.ReadAsciiFile(Path, true))
                        Users.Add(StringFunctions.ParseCommaDelimitedData(Line)[0]);
                }
            }
            return Users.Contains(call);
        }
    }  // Class
}  // Namespace
