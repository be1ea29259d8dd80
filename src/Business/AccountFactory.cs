/*
 * Holds one process-wide list that pairs account names with workspace ids, and answers which
 * accounts are logged on to a given workspace.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace BelnoZo.Business
{
	public class AccountFactory
	{
		static readonly AccountFactory instance = new AccountFactory();
		readonly List<KeyValuePair<string, Guid>> loggedOn = new List<KeyValuePair<string, Guid>>();

		public static AccountFactory getInstance()
		{
			return instance;
		}

		public void logOn(string account, Guid workspaceId)
		{
			// Drops any earlier entry for this account, in whatever workspace, so an account is
			// listed under one workspace only and a repeat log-on moves it to the end.
			loggedOn.RemoveAll(a => a.Key == account);
			loggedOn.Add(new KeyValuePair<string, Guid>(account, workspaceId));
		}

		public List<string> getAllLoggedOnAccountStringsByWorkspace(Guid workspaceId)
		{
			return loggedOn.Where(a => a.Value == workspaceId).Select(a => a.Key).ToList();
		}
	}
}
