/*
 * Supplies a license string to a web reporting control. At design time it reads a binary registry
 * value, hex-encodes it after a two-byte little-endian length prefix, and saves the result as the
 * type's license key. At run time it reads that saved key back, falling back to "0000". Both paths
 * set the control's LicenseKey and return a license wrapping the same string.
 */
using System;
using System.ComponentModel;
using System.Security;
using Microsoft.Win32;

namespace ValbeLix.VpeWebEnhanced
{
	public class RegistryLicenseProvider : LicenseProvider
	{
          protected string MakeLicenseKey(object licenseKey)
          {
            byte[] lic_key = (byte[])licenseKey;
            string Key;

            Key = "";
            // Length prefix low byte first, then high byte: a 300-byte value gives "2C" then "01",
            // so the key starts "2C01".
            Key += (lic_key.Length % 256).ToString("X2");
            Key += (lic_key.Length / 256).ToString("X2");
            for(int i=0; i<lic_key.Length; i++){
                Key += lic_key[i].ToString("X2");
            }
            return Key;
          }
  
		public override License GetLicense(LicenseContext context, Type type, object instance, bool allowExceptions)
		{
            string Key="0000";
            string KeyVal;

            KeyVal = "RegCodeVPEX";

			
			if (context.UsageMode == LicenseUsageMode.Designtime)
			{
                RegistryKey Reg = Registry.LocalMachine.OpenSubKey(@"Software\IDEAL Software\VPEngine74");
                if (Reg!=null)
                {
                    object temp = Reg.GetValue(KeyVal);
                    if (temp != null)
                    {
                        Key = MakeLicenseKey(temp);
                    }
                }
                
                ((VpeWebControl)instance).LicenseKey = Key;
				// Storing the key here is what lets the run-time branch recover it with
				// GetSavedLicenseKey.
				context.SetSavedLicenseKey(type, Key);
				return new MyLicense(Key);
			}
			else
			{
				Key = context.GetSavedLicenseKey(type, null);
				if (Key == null)
                {
                    // Same default used at design time when the registry value is absent.
                    Key = "0000";
                }
				((VpeWebControl)instance).LicenseKey = Key;
				return new MyLicense(Key);
			}
		}

		// A trivial wrapper for a string as a License.
		private class MyLicense : License
		{
			private string Key;

			public MyLicense(string license_key)
			{
				Key = license_key;
			}

			public override string LicenseKey
			{
				get
				{
					return Key;
				}
			}

			public override void Dispose()
			{
			}
		}
	}
}
