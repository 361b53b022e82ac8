namespace ValbeLix.VpeCommunity
{
	using System;

	/// <summary>
	/// This class represents a PolyLine object.
	/// </summary>
	public class TVPEPolyLine
	{
		protected IntPtr hDocument;
		protected IntPtr hPolyLine;

		// Constructor
		public TVPEPolyLine(IntPtr hDoc, IntPtr hObj)
		{
			hDocument = hDoc;
			hPolyLine = hObj;
		}

		/// <summary>
		/// Adds a point at specified location.
		/// </summary>
		/// <param name="x">X position</param>
		/// <param name="y">Y position</param>
		public void AddPoint(double x, double y)
		{
			VPEDLL.VpeAddPolyPoint(hDocument, hPolyLine, x, y);
		}
	}
}
