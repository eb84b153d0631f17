using System;

namespace ZalleDor
{
    class Program
    {
        /// <summary>
        /// Loads the watch list, then prints call, watched, note and LoTW user for each call given.
        /// </summary>
        static void Main(string[] args)
        {
            WatchList.OpenWatchListFile();
            foreach (String Call in args)
            {
                Console.WriteLine(Call + " " + WatchList.SearchWatchListBool(Call) + " \"" + WatchList.SearchWatchList(Call) + "\" " + LoTWUsers.CheckIfInList(Call));
            }
        }
    }
}
