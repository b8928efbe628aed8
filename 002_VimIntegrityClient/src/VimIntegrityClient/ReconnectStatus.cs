/*
 * Lists four reconnect states; Unknown is zero and therefore the default value.
 */
namespace VimIntegrityClient
{
	public enum ReconnectStatus
	{
		Unknown,
		Reconnected,
		Reconnecting,
		ConnectionAbandoned
	}
}
