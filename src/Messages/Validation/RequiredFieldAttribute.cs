/*
 * Marker that the reflection validator looks for on public properties to demand a non-null,
 * non-empty value.
 */
using System;

namespace BattleTech.Common.Messages.Validation
{
	public class RequiredFieldAttribute : Attribute
	{
	}
}
