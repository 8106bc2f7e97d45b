/*
 * Serializable contract giving an agent's decimal Balance and CreditLimit in one Currency; the
 * class relates neither to the other.
 */
using System;
using System.Runtime.Serialization;

namespace fenroVel
{
    [Serializable]
    [DataContract]
    public class CashAgentBalance
    {
        [DataMember]
        public String Currency { get; set; }

        [DataMember]
        public Decimal Balance { get; set; }

        [DataMember]
        public Decimal CreditLimit { get; set; }
    }
}
