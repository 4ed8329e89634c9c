/*
 * Hosts an out-of-process service: it loads missing assemblies from a helper subfolder, uses one
 * LiteContainer as both manager and initializer, passes the common container into the main
 * creator, and then announces startup.
 */
using System;
using System.Reflection;
using Enterprise.Common.LiteContainer;
using Enterprise.Common.OutprocInfrastructure;

namespace BusinessRules.Scanning.OutprocInfrastructure
{
	public static class RenviliaOutprocService
	{
		/// <summary>
		/// Builds both containers, then serves until the parent closes standard input.
		/// </summary>
		public static void Run<T>
		(
			ContainerCreatorsHolder<T> creators,
			string serviceName,
			string helperSubfolder
		)
		{
			// The path is built by plain concatenation, so helperSubfolder needs a trailing
			// separator: "Helpers/" with the name "Foo" loads BaseDirectory + "Helpers/Foo.dll".
			AppDomain.CurrentDomain.AssemblyResolve += (sender, args) => Assembly.LoadFrom
			(
				AppContext.BaseDirectory + helperSubfolder + new AssemblyName(args.Name).Name + ".dll"
			);
			var container = new LiteContainer();
			creators.CreateContainer(container, container, creators.CreateCommonContainer(container, container));
			Console.WriteLine(serviceName + " started");
			Console.In.ReadToEnd();
		}
	}
}
