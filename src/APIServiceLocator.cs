/*
 * Maps each service type to one registered instance and returns it by type. Registering stores the
 * instance under its generic type argument, replacing any earlier one, and then calls its Setup,
 * so a stored service is already set up when a lookup returns it.
 */
using System;
using System.Collections.Generic;

namespace BattleTech.Common
{
	public class APIServiceLocator
	{
		public Dictionary<Type, IAPIService> _services = new Dictionary<Type, IAPIService> ();

		public TService GetService<TService>() where TService : IAPIService
		{
			Type serviceType = typeof(TService);
			if(_services.ContainsKey(serviceType))
			{
				return (TService)_services[serviceType];
			}

			// Looking up an unregistered type throws instead of returning a default value.
			throw new Exception("Service requested is not registered.");
		}

		public void RegisterService<TService>(TService instance) where TService : IAPIService
		{
			_services[typeof(TService)] = instance;
			instance.Setup ();
		}

		public void RegisterService<TService>() where TService : IAPIService, new()
		{
			_services[typeof(TService)] = new TService();
			_services[typeof(TService)].Setup ();
		}
	}
}
