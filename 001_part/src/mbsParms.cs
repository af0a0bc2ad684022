/*
 * Holds process-wide static settings: the cipher arguments, the access state (a 30-day trial by
 * default) and support contact text. A struct's static fields are shared, so every copy sees the
 * same values.
 */
using System;

namespace gfMarsAccessVerification
{
    public struct mbsParms
    {
        // Encryption settings of the access rights kept in the registry
        public static string passPhrase = "V@lneL0rCl0udMars";
        public static string saltValue = "gfM@rsS@ltV@lue";
        public static string hashAlgorithm = "SHA1";
        public static int passwordIterations = 2;
        public static string initVector = "@1B2c3D4e5F6g7H8";
        public static int keySize = 256;

        public static string accessStatus = "";
        /// <summary>
        /// This is evaluated once, when the type is first initialized, so it holds that day's date,
        /// not the current one.
        /// </summary>
        public static DateTime accessExpDate = DateTime.Now.Date;
        public static int accessTrialPeriod = 30;
        public static TimeSpan daysDiff = TimeSpan.Zero;

        public static string supportEmail = "support@vendor.example";
        public static string supportPhone = "(555) 010-0000";
    }
}
