using System;
using System.Linq;
using System.Security.Cryptography;

namespace fenroVel
{
    public class GeneratorUtil
    {
        private const int boardingCodeLength = 12; // ticket codes and boarding codes are VarChar(20)
        private const string allowedCharacters = "ABCDEFGHJKLMNPQRSTUVWXYZ23456789";

        // A new random code for a ticket or an order, from a cryptographic generator so that it can't be guessed.
        public string GenerateBoardingCode()
        {
            using (var rng = RandomNumberGenerator.Create())
            {
                var randomBytes = new byte[boardingCodeLength];
                rng.GetBytes(randomBytes);
                return new string(randomBytes.Select(b => allowedCharacters[b % allowedCharacters.Length]).ToArray());
            }
        }
    }
}
