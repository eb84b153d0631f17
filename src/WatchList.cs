/*
 * Loads a comma-delimited watch list of calls and descriptions into a shared static list, then
 * answers lookups against it. OpenWatchListFile has to run before the searches find anything,
 * since both read WatchListRecords.WatchlistRecords by exact call match. Each reload clears and
 * refills that list.
 */
using System;
using System.IO;
using System.Collections.Generic;
using System.Windows.Forms;


namespace ZalleDor
{
    public static class WatchList
    {
        //-----------
        public static void OpenWatchListFile()
        {
            String Path = MainWorker.userPathSettings;

            // If the replaced segment is absent, the path stays unchanged.
            Path = Path.Replace("ME-QSO-Party-OutOfState", "ACLog");

            // Returning here leaves any previously loaded records in place.
            if (!ApplicationPath.DirectoryExists(Path))
                return;

            Path = Path + "\\WatchList.txt";

            try
            {
                // Clearing happens before the file check, so a missing file leaves an empty list.
                WatchListRecords.WatchlistRecords.Clear();
                if (ApplicationPath.FileExists(Path))
                {
                    // The lines come back as a set, so identical lines yield a single record.
                    HashSet<string> WatchList = FileFunctions.ReadAsciiFile(Path, true);
                    foreach (string WatchLine in WatchList)
                    {
                        VariablesWatchListRecords RecordWatchList = new VariablesWatchListRecords();
                        List<string> SplitItem = StringFunctions.ParseCommaDelimitedData(WatchLine);

                        RecordWatchList.Call = SplitItem[0];
                        // A line without a comma has no second field, so this index throws; the
                        // catch below shows the message and stops loading, keeping the records
                        // added so far.
                        RecordWatchList.Description = SplitItem[1];
                        WatchListRecords.WatchlistRecords.Add(RecordWatchList);
                    }
                }
            }
            catch (Exception e)
            {
                MessageBox.Show(e.Message, "Error Opening Watch List", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }
        //End -----------
        public static string SearchWatchList(string Callsign)
        {
            // Find returns the first match or null; the comparison is case-sensitive.
            VariablesWatchListRecords Item = WatchListRecords.WatchlistRecords.Find(
            delegate (VariablesWatchListRecords Record)
            {
                return Record.Call == Callsign;
            });

            if (Item != null)
            {
                return Item.Description;
            }

            // A call that is listed with an empty description also returns an empty string, so
            // callers can't tell the two cases apart.
            return "";
        }
        //End-----------
        public static bool SearchWatchListBool(string Callsign)
        {
            try
            {
                VariablesWatchListRecords Item = WatchListRecords.WatchlistRecords.Find(
                delegate (VariablesWatchListRecords Record)
                {
                    return Record.Call == Callsign;
                });

                if (Item != null)
                {
                    return true;
                }

                return false;
            }
            catch
            {
                return false;
            }
        }
    }
    //--------------------------    
    public class WatchListRecords
    {
        public static List<VariablesWatchListRecords> WatchlistRecords = new List<VariablesWatchListRecords>();
    }
    //--------------------------
    public class VariablesWatchListRecords
    {
        public String Call;
        public String Description;
    }
    //--------------------------
    public class DXSpotsListACLog
    {
        public static List<VariablesWatchListRecords> DXSpotslist = new List<VariablesWatchListRecords>();
    }
}
