/*
 * Picks the archive database engine: Firebird (0) or PostgreSQL (1).
 */
namespace Gardalor.Config;

public enum ArchiveDatabaseType
{
    Firebird = 0,
    PostgreSql = 1
}
