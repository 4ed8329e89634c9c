/*
 * Supplies creator steps for an out-of-process service: a static factory makes an empty common
 * container, and the constructor then registers it in the lite container.
 */
using Enterprise.Common.LiteContainer;
using Enterprise.Common.LiteContainer.EagerInitialization;

namespace Renvilia.Containers
{
	public class RenviliaOutprocServiceContainer
	{
	}
}

namespace Renvilia.Containers.Cytazo
{
	public class CytazoOutprocContainer
	{
		/// <summary>
		/// Registration is keyed by RenviliaOutprocServiceContainer, so it replaces any earlier
		/// object of that type.
		/// </summary>
		public CytazoOutprocContainer
		(
			ILiteContainerContentManager container,
			IEagerObjectsInitializer eagerObjectsInitializer,
			RenviliaOutprocServiceContainer commonContainer
		) => container.Register(commonContainer);

		public static RenviliaOutprocServiceContainer CreateCommonOutprocContainer
		(
			ILiteContainerContentManager container,
			IEagerObjectsInitializer eagerObjectsInitializer
		) => new();
	}
}
