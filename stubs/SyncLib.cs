// Stands in for the maker's sync library, which no registry serves: only the members the client calls.
using System.Collections.Generic;
using log4net;
using log4net.Config;
using DB.Context;
using SyncLib.Shared.Ioc;
using Unity;

namespace SyncLib.Shared.Ioc
{
	public static class SynclibContainer
	{
		static readonly IUnityContainer container = new UnityContainer();

		public static IUnityContainer Get()
		{
			return container;
		}
	}
}

namespace SyncLib.Shared.Utilities
{
	public interface IArchiveDataFactory
	{
		List<string> GetAccounts();
		ILog GetLog();
	}

	public static class SyncLog
	{
		static SyncLog()
		{
			BasicConfigurator.Configure();
		}

		public static ILog GetLogger(string name)
		{
			return LogManager.GetLogger(name);
		}
	}
}

namespace SyncLib.Replica
{
	public interface IFileSystemActions { }
}

namespace SyncLib.Client
{
	public static class SyncClientContainer
	{
		public static void InitDependencies()
		{
			SynclibContainer.Get().RegisterType<IArchiveContext, ArchiveContext>();
		}
	}
}

namespace Utilities { }
