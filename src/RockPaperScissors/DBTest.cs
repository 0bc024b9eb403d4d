/*
 * Seeds the RPS.db SQLite file with a one-column Users table and 100 rows, User0 to User99, then
 * logs it.
 */
using Mono.Data.Sqlite;
using RockPaperScissors.GCInterface;

namespace RockPaperScissors.ServerHub
{
    public class DBTest
    {
        public void ManyCreate ()
        {
            SqliteConnection db = new SqliteConnection("Data Source=RPS.db");
            db.Open();
            SqliteCommand cmd = db.CreateCommand();
            cmd.CommandText = "CREATE TABLE IF NOT EXISTS Users (Name)";
            for (int i = 0; i < 100; i++)
                cmd.CommandText += ";INSERT INTO Users VALUES ('User" + i + "')";
            cmd.ExecuteNonQuery();
            db.Close();
            Logger.InstanceData().Write("DBTest: 100 users created");
        }
    }
}
