/*
 * Tests for the watch list loader and the LoTW lookup, run against throwaway temp folders. Each
 * test first points the shared static MainWorker.userPathSettings at a new temp folder, so the
 * real Documents folder is never read. LoadList writes WatchList.txt into an ACLog folder under
 * that temp root, then loads it.
 */
using System;
using System.IO;
using Xunit;

namespace ZalleDor
{
    public class WatchListTests
    {
        /// <summary>
        /// Points the settings folder into a new temp folder and returns that temp folder.
        /// </summary>
        private static String NewSettings()
        {
            String Root = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString());
            Directory.CreateDirectory(Root);
            // Joined with a backslash, as MainWorker builds it, so on Windows this is
            // Root\ME-QSO-Party-OutOfState; that folder isn't created here.
            MainWorker.userPathSettings = Root + "\\ME-QSO-Party-OutOfState";
            return Root;
        }
        //End -----------
        private static String LoadList(String Text)
        {
            String Root = NewSettings();
            Directory.CreateDirectory(Path.Combine(Root, "ACLog"));
            File.WriteAllText(Path.Combine(Root, "ACLog", "WatchList.txt"), Text);
            WatchList.OpenWatchListFile();
            return Root;
        }
        //End -----------
        [Fact]
        public void LoadsQuotedNotesAndLooksCallsUp()
        {
            // The text has a quoted comma, a duplicate K1ABC line and a trailing blank line; only
            // two records are expected.
            LoadList("W1AW,\"Club, station\"\nK1ABC,Friend\nK1ABC,Friend\n\n");

            Assert.Equal(2, WatchListRecords.WatchlistRecords.Count);
            Assert.Equal("Club, station", WatchList.SearchWatchList("W1AW"));
            Assert.True(WatchList.SearchWatchListBool("K1ABC"));
            Assert.Equal("", WatchList.SearchWatchList("N0CALL"));
            Assert.False(WatchList.SearchWatchListBool("N0CALL"));
            // Lookups are expected to be case-sensitive.
            Assert.False(WatchList.SearchWatchListBool("w1aw"));
        }
        //End -----------
        [Fact]
        public void ReloadKeepsListWithoutFolderAndEmptiesItWithoutFile()
        {
            String Root = LoadList("W1AW,Club\n");
            // The new root has no ACLog folder, and reloading should keep the list already loaded.
            NewSettings();
            WatchList.OpenWatchListFile();
            Assert.True(WatchList.SearchWatchListBool("W1AW"));

            File.Delete(Path.Combine(Root, "ACLog", "WatchList.txt"));
            // Back at the first root, whose ACLog folder remains but whose file is gone; reloading
            // should empty the list.
            MainWorker.userPathSettings = Root + "\\ME-QSO-Party-OutOfState";
            WatchList.OpenWatchListFile();
            Assert.Empty(WatchListRecords.WatchlistRecords);
        }
        //End -----------
        [Fact]
        public void ChecksLoTWUsersFromActivityFile()
        {
            String Root = NewSettings();
            Directory.CreateDirectory(Path.Combine(Root, "ME-QSO-Party-OutOfState"));
            // Each line gives call, date and time, comma-separated.
            File.WriteAllText(Path.Combine(Root, "ME-QSO-Party-OutOfState", "lotw-user-activity.csv"), "W1AW,2026-12-01,10:00:00\nK1ABC,2026-11-30,09:00:00\n");

            Assert.True(LoTWUsers.CheckIfInList("K1ABC"));
            Assert.False(LoTWUsers.CheckIfInList("N0CALL"));
        }
    }
}
