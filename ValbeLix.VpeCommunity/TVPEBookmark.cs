namespace ValbeLix.VpeCommunity
{
	using System;
	
	/// <summary>
	/// This class is used to represent a Named Bookmark Object.
	/// </summary>
	public class TVPEBookmark
	{
		protected IntPtr hBookmark;

		// Constructor
		public TVPEBookmark(IntPtr hObj)
		{	
			hBookmark = hObj;
		}

		/// <summary>
		/// The VPE32 SDK Object Handle (note: not the Windows Handle).
		/// </summary>
		public IntPtr ObjectHandle
		{
			get
			{
				return hBookmark;
			}
		}
	}
}
