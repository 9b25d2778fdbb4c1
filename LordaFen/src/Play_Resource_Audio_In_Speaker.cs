/*
 * Message asking for audio to be played in the speaker: header, mode, action and a 16-bit unique
 * id.
 */
using System;
using System.Runtime.InteropServices;

namespace LordaFen
{
	#region start language file download

	[StructLayout(LayoutKind.Sequential, Pack = 1)]
	public struct Play_Resource_Audio_In_Speaker
	{
		public SSRNCHeader msgHeader;
		public byte mode;
		public byte action; //1 means play full array (and not only sound/ chime)
		public UInt16 uniqueId;
	}
	#endregion end LanguageManagement
}
