/*
 * Returns a random int in [0, max) from four cryptographic random bytes read as a uint modulo max,
 * so a raw 20 with max 6 gives 2.
 */
using System;
using System.Security.Cryptography;

namespace Helper
{
    /// <summary>
    /// 数学扩展
    /// </summary>
    public static class MathEx
    {
        /// <summary>
        /// 用加密随机数生成器取[0,max)的随机数
        /// </summary>
        public static int RNGRandom(int max)
        {
            byte[] bytes = new byte[4];
            using (RNGCryptoServiceProvider rng = new RNGCryptoServiceProvider())
                rng.GetBytes(bytes);
            return (int)(BitConverter.ToUInt32(bytes, 0) % (uint)max);
        }
    }
}
