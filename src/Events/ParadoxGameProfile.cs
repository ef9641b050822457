/*
 * Plain profile record with an ID, franchise and username; the constructor starts both flags
 * false.
 */
using System;

namespace BattleTech.Common.Events
{
	public class ParadoxGameProfile
	{
		public Guid Guid { get; set; } 
		public string Franchise { get; set; }
		public string Username { get; set; }
		public bool IsBanned { get; set; }

		public bool Developer { get; set; }

		public ParadoxGameProfile()
		{
			IsBanned = false;
			Developer = false;
		}
	}
}
