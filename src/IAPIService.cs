/*
 * Lifecycle contract for services: set up, tear down, rebuild, and report availability.
 */
namespace BattleTech.Common
{
	public interface IAPIService
	{
		void Setup();
		void Teardown();
		void Rebuild();
		bool IsAvailable();
	}
}
