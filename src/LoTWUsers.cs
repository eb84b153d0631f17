using System.Windows.Forms;

namespace ZalleDor
{   // Class  ==========================================================================
    public static class LoTWUsers
    {
        /// <summary>
        /// Always reports false, whatever callsign is passed.
        /// </summary>
        public static bool CheckIfInList(string call)
        {
            return false;
        }
    }  // Class
}  // Namespace
