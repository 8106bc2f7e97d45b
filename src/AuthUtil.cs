/*
 * Issues and checks login tokens. GenerateToken signs a loginID and tick count with an HMAC keyed
 * by the password. IsTokenValid splits a token, looks the user up and recomputes that signature
 * from the stored password.
 */
using System;
using System.Linq;
using System.Security.Cryptography;
using System.Text;

namespace fenroVel
{
    public static class AuthUtil
    {
        // A token is "loginID:ticks:signature" in Base64; the signature is an HMAC of loginID and ticks
        // keyed with the user's password, so only a token issued for the stored password checks out.
        public static string GenerateToken(string loginID, string password, long ticks)
        {
            string payload = loginID + ":" + ticks;
            return Convert.ToBase64String(Encoding.UTF8.GetBytes(payload + ":" + Sign(payload, password)));
        }

        public static bool IsTokenValid(string token)
        {
            try
            {
                string text = Encoding.UTF8.GetString(Convert.FromBase64String(token));
                int last = text.LastIndexOf(':');
                // The split uses the last two colons, so a loginID may contain colons itself. For
                // "a:b:5:F0", last is 5 and middle is 3, which gives ticks 5 and loginID "a:b".
                int middle = last > 0 ? text.LastIndexOf(':', last - 1) : -1;
                long ticks;
                if (middle <= 0 || !long.TryParse(text.Substring(middle + 1, last - middle - 1), out ticks))
                    return false;

                string loginID = text.Substring(0, middle);
                string payload = text.Substring(0, last);
                var user = new EBKDBDataContext().usp_Select_User_Branch_LoginID(loginID).FirstOrDefault();
                // Rejects a returned row whose Login_ID differs from the token's loginID under
                // ordinal string comparison.
                if (user == null || user.Login_ID != loginID)
                    return false;

                byte[] expected = Encoding.UTF8.GetBytes(Sign(payload, user.Password));
                byte[] actual = Encoding.UTF8.GetBytes(text.Substring(last + 1));
                // There is no early exit. A length mismatch makes diff nonzero from the start, and
                // every byte is compared, so the result is true only for an exact match.
                int diff = expected.Length ^ actual.Length;
                for (int i = 0; i < Math.Min(expected.Length, actual.Length); i++)
                    diff |= expected[i] ^ actual[i];
                return diff == 0;
            }
            catch (FormatException)
            {
                return false;
            }
        }

        private static string Sign(string payload, string password)
        {
            using (var hmac = new HMACSHA256(Encoding.UTF8.GetBytes(password ?? "")))
            {
                return BitConverter.ToString(hmac.ComputeHash(Encoding.UTF8.GetBytes(payload))).Replace("-", "");
            }
        }
    }
}
