/*
 * Shows a window where each non-empty name typed in is logged on to a workspace made for this run,
 * and then lists the accounts that the archive data factory reports. Resolving that factory needs
 * IArchiveDataFactory to be registered in the shared container first.
 */
using System;
using System.Windows.Forms;
using BelnoZo.Business;
using SyncLib.Shared.Ioc;
using SyncLib.Shared.Utilities;
using Unity;
using Unity.Resolution;

namespace BelnoZo.Presentation
{
	public static class GUIManager
	{
		public static void run()
		{
			var workspaceId = Guid.NewGuid();
			var factory = SynclibContainer.Get().Resolve<IArchiveDataFactory>(
				new ParameterOverride("loggerName", "BelnoZo"), new ParameterOverride("wsId", workspaceId));
			var name = new TextBox { Dock = DockStyle.Top };
			var logOn = new Button { Text = "Log on", Dock = DockStyle.Top };
			var accounts = new ListBox { Dock = DockStyle.Fill };
			logOn.Click += (sender, e) =>
			{
				if (name.Text == "")
					return;
				AccountFactory.getInstance().logOn(name.Text, workspaceId);
				factory.GetLog().Info("Logged on " + name.Text);
				accounts.DataSource = factory.GetAccounts();
			};
			var window = new Form { Text = "BelnoZo" };
			// Later-added controls dock first, so the name box sits on top, the button below it,
			// and the list fills the rest.
			window.Controls.AddRange(new Control[] { accounts, logOn, name });
			Application.Run(window);
		}
	}
}
