/*
 * Tests start-up and account lookup together. The app's private container set-up, called through
 * reflection, must create archive.db. The factory resolved for a workspace must then list only the
 * accounts still logged on there, in log-on order, and log under the given name.
 */
using System;
using System.IO;
using System.Reflection;
using BelnoZo.Business;
using SyncLib.Shared.Ioc;
using SyncLib.Shared.Utilities;
using Unity;
using Unity.Resolution;
using Xunit;

public class StartTest
{
	[Fact]
	public void StartOpensArchiveAndGivesAccountsLoggedOnInOneWorkspace()
	{
		File.Delete("archive.db");
		Type.GetType("BelnoZo.macOS.MainClass, BelnoZo").GetMethod("InitializeUnityContainers", BindingFlags.NonPublic | BindingFlags.Static).Invoke(null, null);
		Assert.True(File.Exists("archive.db"));
		var workspaceId = Guid.NewGuid();
		AccountFactory.getInstance().logOn("carol", workspaceId);
		AccountFactory.getInstance().logOn("alice", workspaceId);
		// Moves carol to another workspace, so only alice and bob remain in the tested one.
		AccountFactory.getInstance().logOn("carol", Guid.NewGuid());
		AccountFactory.getInstance().logOn("bob", workspaceId);
		var factory = SynclibContainer.Get().Resolve<IArchiveDataFactory>(new ParameterOverride("loggerName", "BelnoZo"), new ParameterOverride("wsId", workspaceId));
		Assert.Equal(new[] { "alice", "bob" }, factory.GetAccounts());
		Assert.Equal("BelnoZo", factory.GetLog().Logger.Name);
	}
}
