/*
 * Supplies licenses for the control from a registry value. At design time it reads a binary value
 * from a machine-wide registry subkey, hex-encodes it, sets it on the instance and saves it in the
 * license context. At run time it reads that saved key back instead of touching the registry. When
 * no key is found, "0000" is used.
 */
using System;
using System.ComponentModel;
using Microsoft.Win32;

namespace ValbeLix.VpeEnterprise
{
    public class RegistryLicenseProvider : LicenseProvider
    {

        /// <summary>
        /// Writes the array length as two bytes, low byte first, then each byte as two hex digits;
        /// e.g. {0xAB, 0x01} gives "0200AB01". A value that is not a byte array throws
        /// InvalidCastException.
        /// </summary>
        protected string MakeLicenseKey(object licenseKey)
        {
            System.Byte[] aBytes = (byte[])licenseKey;
            string returnKey = "";
            returnKey += (aBytes.Length % 256).ToString("X2");
            returnKey += (aBytes.Length / 256).ToString("X2");
            for (int idx = 0; idx < aBytes.Length; idx++)
            {
                returnKey += aBytes[idx].ToString("X2");
            }
            return returnKey;
        }

        public override License GetLicense(LicenseContext context, Type type, object instance, bool allowExceptions)
        {
            string returnKey = "0000";
            string myKeyID = "RegCodeVPEE";

            if (context.UsageMode == LicenseUsageMode.Designtime)
            {
                RegistryKey MyLicenseKey = Registry.LocalMachine.OpenSubKey("Software\\IDEAL Software\\VPEngine73");
                if (MyLicenseKey != null)
                {
                    object regCode = MyLicenseKey.GetValue(myKeyID);
                    if (regCode != null)
                        returnKey = MakeLicenseKey(regCode);
                }

                ((VpeControl)instance).LicenseKey = returnKey;
                // Saving the key here is what lets the runtime branch read it back from the
                // context.
                context.SetSavedLicenseKey(type, returnKey);
                return new MyLicense(returnKey);
            }
            else
            {
                returnKey = context.GetSavedLicenseKey(type, null);
                // "0000" is the same string an empty byte array would encode to.
                if (returnKey == null) returnKey = "0000"; 
                ((VpeControl)instance).LicenseKey = returnKey;
                return new MyLicense(returnKey);
            }
        }

        /// <summary>
        /// Only holds the key string, so Dispose has nothing to release.
        /// </summary>
        private class MyLicense : License
        {
            private string Key;

            public MyLicense(string license_key)
            {
                Key = license_key;
            }


            public override string LicenseKey
            {
                get { return Key; }
            }

            public override void Dispose()
            {
            }
        }


    }
}
