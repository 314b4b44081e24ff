/*
 * Opens one SQLite connection to tenko.db3 in the documents folder on first request, then returns
 * that same instance on later calls.
 */
using SQLite;
using System;
using System.IO;

namespace BeltaRix.MobileTenko.Core
{
    /// <summary>
    /// SQLiteデータベース
    /// </summary>
    public class DB
    {
        private static SQLiteConnection connection;
        public static SQLiteConnection GetConntection()
        {
            // The true argument asks sqlite-net to store DateTime values as ticks.
            if (connection == null)
                connection = new SQLiteConnection(Path.Combine(Environment.GetFolderPath(System.Environment.SpecialFolder.MyDocuments)
                    , "tenko.db3"), true);
            return connection;
        }
    }
}
