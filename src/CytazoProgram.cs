/*
 * Starts the out-of-process service by handing RenviliaOutprocService.Run two container-building
 * callbacks, a service override name and a DLL folder path.
 */
using BusinessRules.Scanning.OutprocInfrastructure;
using Enterprise.Common.LiteContainer;
using Enterprise.Common.LiteContainer.EagerInitialization;
using Enterprise.Common.OutprocInfrastructure;
using Renvilia.Containers;
using Renvilia.Containers.Cytazo;

namespace Renvilia.Cytazo
{
	internal class CytazoProgram
	{
		/// <summary>
		/// The outproc callback takes the common container as an argument, so it can only run after
		/// the common callback has produced one.
		/// </summary>
		public static void Main() => RenviliaOutprocService.Run<RenviliaOutprocServiceContainer>
		(
			new ContainerCreatorsHolder<RenviliaOutprocServiceContainer>(CreateCommonContainer, CreateOutprocContainer), "CytazoOutprocServiceOverride", @"x86ServicesDll\"
		);

		private static RenviliaOutprocServiceContainer CreateCommonContainer
		(
			ILiteContainerContentManager container,
			IEagerObjectsInitializer eagerObjectsInitializer
		) => CytazoOutprocContainer.CreateCommonOutprocContainer(container, eagerObjectsInitializer);

		private static void CreateOutprocContainer
		(
			ILiteContainerContentManager container,
			IEagerObjectsInitializer eagerObjectsInitializer,
			RenviliaOutprocServiceContainer commonContainer
		)
		{
			// The new instance is not kept, so only what its constructor does with the passed
			// container, initializer and common container has any effect.
			new CytazoOutprocContainer(container, eagerObjectsInitializer, commonContainer);
		}
	}
}
