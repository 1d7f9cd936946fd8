/*
 * Declares an abstract contract for login and new-database setup; unlike the other services it
 * derives from no named base class.
 */
using System.Data;

namespace Veldazo {
    public abstract class LoginService
    {
        public abstract void SetUpNewDatabase(string serverName, string databaseName, ProgressDelegate progress);
        public abstract void PopulateNewDatabase(string serverName, string databaseName, ProgressDelegate progress);
        public abstract DataSet Login(string userCode, string password, string serverName, string serverUserID, string serverPassword, string databaseName);
        public abstract string PollServer();
    }
}
