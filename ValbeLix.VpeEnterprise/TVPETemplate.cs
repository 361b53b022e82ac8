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
		/// The document engine's object handle (note: not the Windows Handle).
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
