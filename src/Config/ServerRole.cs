/*
 * Role of a server: Solo, archive server, or video analytics server.
 */
namespace Gardalor.Config;

public enum ServerRole
{
    Solo = 0,
    ArchiveServer = 1,
    VideoAnalyticsServer = 2
}
