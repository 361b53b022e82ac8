namespace ValbeLix.VpeEnterprise
{
	using System;
	
	/// <summary>
	/// This class is used to represent a Template Object.
	/// </summary>
	public class TVPETemplate
	{
		protected IntPtr hTemplate;

		// Constructor
		public TVPETemplate(IntPtr hObj)
		{	
			hTemplate = hObj;
		}

		/// <summary>
		/// The VPE32 SDK Object Handle (note: not the Windows Handle).
		/// </summary>
		public IntPtr ObjectHandle
		{
			get
			{
				return hTemplate;
			}
		}
	}
}
