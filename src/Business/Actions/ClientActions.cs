/*
 * Declares an empty class of the IFileSystemActions type, adding no behaviour.
 */
using SyncLib.Replica;

namespace BelnoZo.Business.Actions
{
	public class ClientActions : IFileSystemActions
	{
	}
}
