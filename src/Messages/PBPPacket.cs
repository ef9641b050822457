/*
 * Packet whose payload travels in JSON as Base64 text, while Data converts to and from raw bytes
 * on every access.
 */
using System;
using Newtonsoft.Json;

namespace BattleTech.Common.Messages
{
	public class PBPPacket
	{
		[BattleTech.Common.Messages.Validation.RequiredField]
		public PBPMessageType MessageType { get; set; }

		[JsonIgnore]
		public byte[] Data 
		{ 
			get 
			{
				// Null or empty text reads as a zero-length array instead of throwing.
				if(string.IsNullOrEmpty(this.Base64Data))
				{
					return new byte[0];
				}

				return Convert.FromBase64String (this.Base64Data);
			} 
			set
			{
				// Every set re-encodes the whole array; a null array makes the conversion throw.
				this.Base64Data = Convert.ToBase64String (value);
			}
		}

		[BattleTech.Common.Messages.Validation.RequiredField]
		public string Base64Data { get; set; }
		[BattleTech.Common.Messages.Validation.RequiredField]
		public string SenderSocketID { get; set; }

		public PBPPacket()
		{
			this.MessageType = PBPMessageType.GameData;
		}
	}
}
