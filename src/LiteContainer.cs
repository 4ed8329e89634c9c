using System;
using System.Collections.Generic;
using Enterprise.Common.LiteContainer;
using Enterprise.Common.LiteContainer.EagerInitialization;

namespace Enterprise.Common.LiteContainer.EagerInitialization
{
	public interface IEagerObjectsInitializer
	{
	}
}

namespace Enterprise.Common.LiteContainer
{
	public interface ILiteContainerContentManager
	{
		void Register<T>(T content);
	}

	/// <summary>
	/// Keeps each object under its registered type; a later registration of a type replaces the earlier one.
	/// </summary>
	public class LiteContainer : ILiteContainerContentManager, IEagerObjectsInitializer
	{
		private readonly Dictionary<Type, object> contents = new();

		public void Register<T>(T content) => contents[typeof(T)] = content;
	}
}

namespace Enterprise.Common.OutprocInfrastructure
{
	public record ContainerCreatorsHolder<T>
	(
		Func<ILiteContainerContentManager, IEagerObjectsInitializer, T> CreateCommonContainer,
		Action<ILiteContainerContentManager, IEagerObjectsInitializer, T> CreateContainer
	);
}
