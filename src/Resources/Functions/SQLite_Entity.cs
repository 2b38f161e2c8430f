/*
 * The local database: the user's contacts and the messages sent, in a SQLite file under the app's
 * data folder.
 */
using System.Collections.ObjectModel;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using Android.App;
using SQLite;

namespace BriteRio.Resources.Functions
{
    public static class SQLite_Entity
    {
        /// <summary>
        /// Every call opens a fresh connection to BriteRio.db in the data folder. It first creates
        /// the folder and then both tables, and CreateTable leaves a table that already exists in
        /// place. Because of this, the public methods need no setup step and can be called in any
        /// order.
        /// </summary>
        private static SQLiteConnection Open()
        {
            var folder = Application.Context.FilesDir.AbsolutePath;
            Directory.CreateDirectory(folder);
            var connection = new SQLiteConnection(Path.Combine(folder, "BriteRio.db"));
            connection.CreateTable<Classes.UserContacts>();
            connection.CreateTable<Classes.Message>();
            return connection;
        }

        /// <summary>The saved contacts, or null when none are saved.</summary>
        public static Task<ObservableCollection<Classes.UserContacts>> Get_UsersContact_CredentialList() => Task.Run(() =>
        {
            // The work runs on a thread-pool thread through Task.Run, and the connection is
            // disposed when the lambda returns.
            using var connection = Open();
            var contacts = connection.Table<Classes.UserContacts>().ToList();
            // An empty table gives null rather than an empty collection, so callers must check for
            // null.
            return contacts.Count > 0 ? new ObservableCollection<Classes.UserContacts>(contacts) : null;
        });

        public static void Insert_Or_Replace_UsersContactTable(ObservableCollection<Classes.UserContacts> contacts)
        {
            using var connection = Open();
            // All rows are written in one transaction, so if one write fails, none of them are
            // kept. InsertOrReplace matches rows by primary key, so a contact that is already
            // stored is overwritten rather than duplicated. The ToList snapshot means the loop
            // does not enumerate the caller's collection directly.
            connection.RunInTransaction(() =>
            {
                foreach (var contact in contacts.ToList())
                    connection.InsertOrReplace(contact);
            });
        }

        public static void Insert_Or_Update_To_one_MessagesTable(Classes.Message message)
        {
            using var connection = Open();
            // A message with a primary key that is already stored replaces the stored row.
            connection.InsertOrReplace(message);
        }
    }
}
