/*
 * Plain record holding a Commission next to two decimal prices, deductPrice and newDeductPrice.
 */
using System;

namespace fenroVel
{
    public class AgentCommission
    {
        public Commission dsAgentExtraCommission { get; set; }
        public Decimal deductPrice { get; set; }
        public Decimal newDeductPrice { get; set; }
    }
}
