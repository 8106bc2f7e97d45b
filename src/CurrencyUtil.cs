using System;
using System.Globalization;
using System.Linq;

namespace fenroVel
{
    public static class CurrencyUtil
    {
        // Currencies that are shown without minor units.
        private static readonly string[] wholeUnitCurrencies = { "IDR", "JPY", "KRW", "VND" };

        // Formats a cost for display in its currency: whole units where the currency has no cents, else two decimals.
        public static string GetTicketCostbyCurrency(string cost, string currency)
        {
            decimal value;
            if (!decimal.TryParse(cost, NumberStyles.Number, CultureInfo.CurrentCulture, out value))
                return cost;

            bool whole = wholeUnitCurrencies.Contains((currency ?? "").Trim().ToUpperInvariant());
            return value.ToString(whole ? "0" : "0.00", CultureInfo.InvariantCulture);
        }
    }
}
