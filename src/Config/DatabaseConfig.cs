/*
 * Immutable database connection settings: address, port, credentials, default schema name, a flag
 * for an externally managed database and the event database name, all fixed by the constructor.
 */
namespace Gardalor.Config
{
    public class DatabaseConfig
    {
        public DatabaseConfig(string ip, int port, string user, string password, string defaultSchemaName, bool isExternallyManaged, string eventDatabaseName)
        {
            Ip = ip;
            Port = port;
            User = user;
            Password = password;
            DefaultSchemaName = defaultSchemaName;
            IsExternallyManaged = isExternallyManaged;
            EventDatabaseName = eventDatabaseName;
        }

        public string Ip { get; }
        public int Port { get; }
        public string User { get; }
        public string Password { get;}
        public string DefaultSchemaName { get; }
        public bool IsExternallyManaged { get; }
        public string EventDatabaseName { get; }
    }
}
