/*
 * Supplies a workspace's logged-on account strings and a named logger through IArchiveDataFactory.
 * The workspace id and logger name are fixed at construction and read on each call.
 */
using System;
using System.Collections.Generic;
using log4net;
using BelnoZo.Business;
using SyncLib.Shared.Utilities;
using Utilities;

namespace BelnoZo.Factory
{
    public class ClientArchiveDataFactory : IArchiveDataFactory
    {
        private readonly Guid _workspaceId;
        private string _loggerName = "";

        public ClientArchiveDataFactory(string loggerName, Guid wsId)
        {
            _loggerName = loggerName;
            _workspaceId = wsId;
        }

        public List<string> GetAccounts()
        {
            // Asks the AccountFactory singleton on each call rather than keeping a copy of the
            // list.
            return AccountFactory.getInstance().getAllLoggedOnAccountStringsByWorkspace(_workspaceId);
        }

	    public ILog GetLog()
	    {
	        return SyncLog.GetLogger(_loggerName);
        }
    }
}
