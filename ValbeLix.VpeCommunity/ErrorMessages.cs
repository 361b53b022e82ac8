/*
 * Holds fixed message texts for four failure cases: a null handle, a value that could not be set,
 * a value that could not be read, and a failed underlying API routine.
 */
namespace ValbeLix.VpeCommunity
{
	using System;

	class ErrorMessages
	{
		public const string NullHandle = "Invalid NULL handle.";
		public const string SetValue = "The value could not be set. Possible causes: Field/Control not found, Datatype conversion impossible or Out of Memory";
		public const string GetValue = "The value could not be retrieved. Possible causes: Field/Control not found, Datatype conversion impossible or Out of Memory."; 
		public const string APIFailed = "An underlaying VPE API routine has failed. Possible causes: Invalid arguments, conversion of datatype impossible, Out of Memory, File not Found, etc.";
	}
}
