/*
 * Four-byte server identifier with value equality. The constructor rejects any other length, Value
 * renders the bytes as Base64, and Local builds an instance whose bytes are all 255. Only Data is
 * a data-contract member, so serialization carries the raw bytes.
 */
using System;
using System.Linq;
using System.Runtime.Serialization;

namespace BattleTech.Common.Events.Types
{
    [DataContract]
    public class BTServerID : IEquatable<BTServerID>
    {
        public string Value
        {
            get { return Convert.ToBase64String(Data); }
        }
        [DataMember]
        public byte[] Data { get; set; }

        public BTServerID(byte[] data)
        {
            // A null array fails here on Length before the length check can throw.
            if (data.Length != 4)
            {
                throw new Exception("BTServerID Mismatch. Value must be 4 bytes long");
            }
            Data = data;
        }

        public static BTServerID Local
        {
            // Each access builds a new instance, which still equals every other Local through byte
            // comparison.
            get { return new BTServerID(new byte[] {255, 255, 255, 255}); }
        }

        public override bool Equals(object obj)
        {
            return Equals(obj as BTServerID);
        }

        public bool Equals( BTServerID other)
        {
            if (ReferenceEquals(other, null))
                return false;

            // Compares byte by byte, so two separate instances holding the same four bytes are
            // equal.
            return this.Data.SequenceEqual(other.Data);
        }

        public static bool operator ==(BTServerID iD1, BTServerID iD2)
        {
            // Either side being null makes == false, even when both are null, so != returns true
            // for two nulls.
            if (ReferenceEquals(iD1, null))
            {
                return false;
            }

            if (ReferenceEquals(iD2, null))
            {
                return false;
            }

            return iD1.Equals(iD2);

        }
    

        public static bool operator !=(BTServerID iD1, BTServerID iD2)
        {
            return !(iD1 == iD2);
        }
    }
}
