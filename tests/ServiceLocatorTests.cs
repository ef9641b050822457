/*
 * Tests APIServiceLocator. A registered instance, or one the locator creates from the type, is set
 * up once and returned, and a later registration of the same type replaces it. Lookup goes by the
 * type used at registration, and asking for a type with nothing registered under it throws a plain
 * Exception.
 */
using System;
using BattleTech.Common;
using Xunit;

namespace BattleTech.Common.Tests
{
	public class ServiceLocatorTests
	{
		/// <summary>
		/// Counts Setup calls so the tests can see when the locator calls it.
		/// </summary>
		class CountingService : IAPIService
		{
			public int SetupCalls;
			public void Setup() { SetupCalls++; }
			public void Teardown() { }
			public void Rebuild() { }
			public bool IsAvailable() { return true; }
		}

		[Fact]
		public void RegisteredInstanceIsSetUpAndFound()
		{
			var locator = new APIServiceLocator();
			var service = new CountingService();

			locator.RegisterService(service);

			Assert.Same(service, locator.GetService<CountingService>());
			// Setup ran exactly once, during RegisterService.
			Assert.Equal(1, service.SetupCalls);
		}

		[Fact]
		public void NewFormIsSetUpAndSecondRegistrationReplaces()
		{
			var locator = new APIServiceLocator();
			locator.RegisterService<CountingService>();
			var created = locator.GetService<CountingService>();
			var replacement = new CountingService();

			locator.RegisterService(replacement);

			// The first instance keeps its single Setup call, because replacing it does not set it
			// up again.
			Assert.Equal(1, created.SetupCalls);
			Assert.Same(replacement, locator.GetService<CountingService>());
		}

		[Fact]
		public void LookupIsByRegisteredType()
		{
			var locator = new APIServiceLocator();
			Assert.Throws<Exception>(() => locator.GetService<CountingService>());

			// Registered as IAPIService, the service is found only under that interface, and
			// asking for the concrete class still throws.
			locator.RegisterService<IAPIService>(new CountingService());

			Assert.NotNull(locator.GetService<IAPIService>());
			Assert.Throws<Exception>(() => locator.GetService<CountingService>());
		}
	}
}
