namespace ValbeLix.VpeCommunity
{
	using System;
	using System.ComponentModel;

	/// <summary>
	/// This class is used to represent a Text Block where the size is defined,
	/// while the amount of text is variable.
	/// Because of this, the document needs to be repagenated after changing the 
	/// text in such an object.
	/// </summary>
	public class TVPETextBlock
	{
		protected IntPtr hTextBlock;

		// Constructor
		public TVPETextBlock(IntPtr hobj)
		{
			hTextBlock = hobj;
		}

		/// <summary>
		/// The VPE32 SDK Object Handle (note: not the Windows Handle).
		/// </summary>
		public IntPtr ObjectHandle
		{
			get
			{
				return hTextBlock;
			}
		}

		/// <summary>
		/// True when the Text Block has text.
		/// </summary>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[Browsable(false)]
		public bool HasText
		{
			get
			{
				if (VPEDLL.VpeTextBlockHasText(hTextBlock)==0)
					return false;
				else
					return true;
			}
		}

		/// <summary>
		/// Set/Get the Width.
		/// </summary>
		/// <remarks>
		/// Width and Height cannot be greater than the page size.
		/// </remarks>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[Browsable(false)]
		public double Width
		{
			get
			{
				return VPEDLL.VpeTextBlockGetWidth(hTextBlock);
			}
			set
			{
				VPEDLL.VpeTextBlockSetWidth(hTextBlock, value);
			}
		}

		/// <summary>
		/// Returns the height of the text block area.
		/// </summary>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[Browsable(false)]
		public double Height
		{
			get
			{
				return VPEDLL.VpeTextBlockGetHeight(hTextBlock);
			}
		}

		/// <summary>
		/// Retrieves the exact height of the text in the text block possibly long before
		/// the text as been formatted.
		/// </summary>
		/// <param name="nFirstLine">Number of the first line.</param>
		/// <param name="nLineCount">Number of lines.</param>
		public double GetRangeHeight(int nFirstLine, int nLineCount)
		{
			return VPEDLL.VpeTextBlockGetRangeHeight(hTextBlock, nFirstLine, nLineCount);
		}

		/// <summary>
		/// Set the TextBlock to an uninitialized state.
		/// </summary>
		public void Reset()
		{
			VPEDLL.VpeTextBlockReset(hTextBlock);
		}

		/// <summary>
		/// Delete this TextBlock and returns its resources.
		/// </summary>
		public void Delete()
		{
			VPEDLL.VpeTextBlockRelease(hTextBlock);
		}

		/// <summary>
		/// The number of lines in the text block.
		/// Only valid after page formatting.
		/// </summary>
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public int LineCount
		{
			get
			{
				return VPEDLL.VpeTextBlockGetLineCount(hTextBlock);
			}
		}
	}
}
