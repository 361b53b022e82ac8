/*
 * Supplies a VpeControl's license key through .NET component licensing. At design time it
 * hex-encodes a binary registry value and saves it in the license context, and at run time it
 * reads that saved key back. Both paths fall back to "0000".
 */
using System;
using Microsoft.Win32;
using System.ComponentModel;

namespace ValbeLix.VpeCommunity
{
	public class RegistryLicenseProvider : LicenseProvider
	{
		/// <summary>
		/// Writes the byte count, low byte then high byte, before the bytes themselves in uppercase
		/// hex: {0x0A, 0xFF} gives "02000AFF". A count of 65536 or more makes the high part longer
		/// than two digits.
		/// </summary>
		protected string MakeLicenseKey(object licenseKey)
		{
			byte[] keybytes = (byte[]) licenseKey;
			// string as hex code
			string s = "";
			s += (keybytes.Length % 256).ToString("X2");
			s += (keybytes.Length / 256).ToString("X2");
			for (int i = 0; i < keybytes.Length; i++)
			{
				s += keybytes[i].ToString("X2");
			}
			return s;
		}
		public override License GetLicense(LicenseContext context, Type type, object instance, bool allowExceptions)
		{
			string s = "0000";
			string regcodename = "RegCodeVPEC";

			if (context.UsageMode == LicenseUsageMode.Designtime)
			{
				// At design time, try getting it from the registry
				RegistryKey rk = Registry.LocalMachine.OpenSubKey("Software\\IDEAL Software\\VPEngine72");
				if (rk != null)
				{
					object obj = rk.GetValue(regcodename);
					if (obj != null)
					{
						s = MakeLicenseKey(obj);
					}
				}
				((VpeControl) instance).LicenseKey = s;
				context.SetSavedLicenseKey(type, s);
				return new MyLicense(s);
			}
			else
			{
				s = context.GetSavedLicenseKey(type, null);
				if (s == null)
				{
					s = "0000";
				}
				((VpeControl) instance).LicenseKey  = s;
				return new MyLicense(s);
			}
		}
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
			{}
		}
	}
}
