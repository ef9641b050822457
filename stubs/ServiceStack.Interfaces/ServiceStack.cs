// Stand-in for the ServiceStack.Interfaces package, which the NuGet registry here does not serve.
// It holds only what the library's request classes use: the route attribute and IReturn<T>.
using System;

namespace ServiceStack
{
	/// <summary>
	/// The path a request type is sent to, as the request class declares it.
	/// </summary>
	public class RouteAttribute : Attribute
	{
		public string Path { get; set; }

		public RouteAttribute(string path)
		{
			Path = path;
		}
	}

	/// <summary>
	/// Marks a request type with the response type it returns.
	/// </summary>
	public interface IReturn<T>
	{
	}
}
