namespace ValbeLix.VpeEnterprise
{
	using System;
	
	/// <summary>
	/// This class is used to represent a Document Object.
	/// </summary>
	public class TVPEObject
	{
		protected IntPtr hObject;

		// Constructor
		public TVPEObject(IntPtr hObj)
		{	
			hObject = hObj;
		}

		/// <summary>
		/// The document engine's object handle (note: not the Windows Handle).
		/// </summary>
		public IntPtr ObjectHandle
		{
			get
			{
				return hObject;
			}
		}
	}
}
