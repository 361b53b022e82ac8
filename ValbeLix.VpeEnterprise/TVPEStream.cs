namespace ValbeLix.VpeEnterprise
{
	using System;
	
	/// <summary>
	/// This class is used to represent a Stream Object (for example a Memory Stream).
	/// </summary>
	public class TVPEStream
	{
		protected IntPtr hStream;

		// Constructor
		public TVPEStream(IntPtr hObj)
		{	
			hStream = hObj;
		}

		/// <summary>
		/// The document engine's object handle (note: not the Windows Handle).
		/// </summary>
		public IntPtr ObjectHandle
		{
			get
			{
				return hStream;
			}
		}
	}
}
