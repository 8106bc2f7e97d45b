using System;
using System.Collections.Generic;
using System.Linq;
using System.Security.Cryptography;
using System.Text;

namespace fenroVel
{
    public class VerificationUtil
    {
        private static int validityPeriodSeconds = 30; // period that an OTP is valid for - only accept OTP generated in last 30 seconds
        private static int futureIntervals = 30;  // number of future periods that are accepted - need to account for clock skew between server and client, so accept OTPs generated in the future
        private static int pastIntervals = 30; // number of past periods that are accepted
        private static int secretKeyLength = 16;

        private static readonly DateTime unixEpoch = new DateTime(1970, 1, 1, 0, 0, 0, DateTimeKind.Utc);
        private const string allowedCharacters = "ABCDEFGHIJKLMNOPQRSTUVWXYZ234567";

        //This creates a secret key that is used as the key for the HMAC when generating the code
        public string GenerateSecretKey()
        {
            using (var rng = RandomNumberGenerator.Create())
            {
                var randomBytes = new byte[secretKeyLength];
                rng.GetBytes(randomBytes);
                return new string(randomBytes.Select(b => allowedCharacters[b % allowedCharacters.Length]).ToArray());
            }
        }

        //Get OTP code using the date-time
        public string GetCode(string secretKey)
        {
            return GetCode(secretKey, DateTime.Now);
        }

        //Get OTP code using the date-time
        public string GetCode(string secretKey, DateTime when)
        {
            return GetCode(secretKey, GetInterval(when));
        }

        //Get secret key using the OTP code
        public string GetSecretKey(EBKDBDataContext dc, string code, string loginID)
        {
            var row = dc.otp_SelectSecretKeyTALTEVO(code).Where(s => s.Login_ID == loginID).FirstOrDefault();

            if (row != null)
                return row.SecretKey;
            else
                return null;
        }

        public int SetSecretKey(EBKDBDataContext dc, string loginID, string secretkey, string code, string createUser)
        {
            return dc.otp_InsertSecretKeyTALTEVO(loginID, secretkey, code, createUser);
        }

        //OTP validation based on multiple (past and future) time intervals
        public bool CheckCodeByKey(EBKDBDataContext dc, string secretKey, string code, out string IsCodeUsed)
        {
            return CheckCode(dc, secretKey, code, DateTime.Now, out IsCodeUsed);
        }

        bool CheckCode(EBKDBDataContext dc, string secretKey, string code, DateTime when, out string IsCodeUsed)
        {
            var interval = GetInterval(when);
            var matches = false;

            IsCodeUsed = "0";

            var lstCodeUsed = dc.otp_SelectCodeUsedTALTEVOOnly(code).ToList();

            //accept OTP from past and future intervals
            for (var i = interval - pastIntervals; i <= interval + futureIntervals; i++)
            {
                var computedCode = GetCode(secretKey, i);

                var codeIsUsed = CodeIsUsed(dc, code, i, lstCodeUsed);

                if (codeIsUsed && ConstantTimeEquals(computedCode, code))
                {
                    IsCodeUsed = "1";
                    break;
                }

                else if (ConstantTimeEquals(computedCode, code) && !codeIsUsed)
                {
                    matches = true;

                    SetUsedCode(dc, code, i);

                    break;
                }
            }

            return matches;
        }

        bool CodeIsUsed(EBKDBDataContext dc, string code, long interval, List<otp_SelectCodeUsedTALTEVOOnlyResult> lstCode)
        {
            bool result = false;

            var codeUsed = lstCode.Where(s => s.Interval == interval).ToList();

            if (codeUsed != null && codeUsed.Count > 0)
                result = true;

            return result;
        }

        bool CodeIsUsed(EBKDBDataContext dc, string code, long interval)
        {
            bool result = false;

            var codeUsed = dc.otp_SelectCodeUsedTALTEVO(code, interval).FirstOrDefault();

            if (codeUsed != null)
                result = true;

            return result;
        }

        void SetUsedCode(EBKDBDataContext dc, string code, long interval)
        {
            dc.otp_InsertCodeUsedTALTEVO(code, interval);
        }

        //Get OTP based off the HMAC key and Interval
        string GetCode(string secretKey, long timeIndex)
        {
            var hmac = new HMACSHA1(Base32Encode(secretKey));

            //timeindex to byte
            byte[] bytes = BitConverter.GetBytes(timeIndex);

            //ensure it's same on both client and server, might be reversed
            if (BitConverter.IsLittleEndian)
            {
                Array.Reverse(bytes);
            }

            byte[] hash = hmac.ComputeHash(bytes);
            hmac.Dispose();

            int offset = hash[19] & 0xf;

            int truncatedHash = hash[offset] & 0x7f;
            for (int i = 1; i < 4; i++)
            {
                truncatedHash <<= 8;
                truncatedHash |= hash[offset + i] & 0xff;
            }

            truncatedHash %= 1000000;

            //convert to 6-digit integer, and add leading zeros if needed
            return truncatedHash.ToString("D6");
        }

        //Decode base32 string to bytes
        static byte[] Base32Encode(string source)
        {
            string bits = source.ToUpper().ToCharArray().Select(c => Convert.ToString(allowedCharacters.IndexOf(c), 2).PadLeft(5, '0')).Aggregate((a, b) => a + b);

            return Enumerable.Range(0, bits.Length / 8).Select(i => Convert.ToByte(bits.Substring(i * 8, 8), 2)).ToArray();
        }

        //Constant time equals to prevent Timing attack
        protected static bool ConstantTimeEquals(string a, string b)
        {
            uint diff = (uint)a.Length ^ (uint)b.Length;

            for (int i = 0; i < a.Length && i < b.Length; i++)
            {
                diff |= (uint)a[i] ^ (uint)b[i];
            }

            return diff == 0;
        }

        //Get Interval based on time
        static long GetInterval(DateTime dateTime)
        {
            return (long)(dateTime.ToUniversalTime() - unixEpoch).TotalSeconds / validityPeriodSeconds;
        }
    }
}
