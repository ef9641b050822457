/*
 * Holds string length bounds; the one-argument constructor sets only the maximum and leaves the
 * minimum at zero.
 */
using System;

namespace BattleTech.Common.Messages.Validation
{
	public class StringLengthAttribute : Attribute
	{
		public int MaxLength { get; set; }
		public int MinLength { get; set; }

		public StringLengthAttribute (int maxLength)
		{
			MaxLength = maxLength;
			MinLength = 0;
		}

		public StringLengthAttribute (int minLength, int maxLength)
		{
			MaxLength = maxLength;
			MinLength = minLength;
		}
	}
}
