/*
 * Starts the macOS GUI. It moves the working directory to the entry assembly's folder, names the
 * main thread, registers client types in the shared container, builds a database context once,
 * then hands control to GUIManager.run.
 */
using System;
using System.IO;
using System.Reflection;
using System.Threading;
using DB.Api.Factory;
using DB.Context;
using DB.Database;
using BelnoZo.Business.Actions;
using BelnoZo.Factory;
using BelnoZo.Presentation;
using SyncLib.Client;
using SyncLib.Replica;
using SyncLib.Shared.Ioc;
using SyncLib.Shared.Utilities;
using Unity;
using Unity.Resolution;

namespace BelnoZo.macOS
{
	static class MainClass
	{
		static void Main(string[] args) 
		{
		    Console.WriteLine("Program constructor!");
		    Console.WriteLine("Program.cs Main: Current Directory was: " + Directory.GetCurrentDirectory());
		    string exeLocation = Assembly.GetEntryAssembly().Location;
            Console.WriteLine("Program.cs Main: Assembly location: " + exeLocation);
		    // Using this as the working directory makes relative paths resolve against the
		    // executable's folder.
		    string allUsers = Path.GetDirectoryName(exeLocation);
            // GetDirectoryName can return null or empty, and then the working directory is left
            // unchanged.
            if (!string.IsNullOrEmpty(allUsers))
		    {
                Console.WriteLine("Program.cs Main: Changing Current Working Directory To: {0}", allUsers);
                Directory.SetCurrentDirectory(allUsers);
		    }

            Thread.CurrentThread.Name = "GUI Thread";
            Console.WriteLine("GUI Thread started!");
            InitializeUnityContainers();
			GUIManager.run();
		}

	    private static void InitializeUnityContainers()
		{
		    // Base client dependencies are set up first, and the registrations below are then made
		    // on that same container.
		    SyncClientContainer.InitDependencies();

		    var container = SynclibContainer.Get();
		    container.RegisterType<IArchiveDataFactory, ClientArchiveDataFactory>();
		    container.RegisterType<IFileSystemActions, ClientActions>();
            InitializeDbConfiguration();
		}

        private static void InitializeDbConfiguration()
        {
            var container = SynclibContainer.Get();
            // Supplies a SqliteInfo for the constructor parameter named databaseInfo. The empty
            // block disposes the context at once, so only the work done while constructing it has
            // any effect.
            using (var context = container.Resolve<IArchiveContext>(
                new ParameterOverride("databaseInfo", new SqliteInfo())))
            {
             
            }

        }
	}
}
