/*
 * Primary or secondary site entry: static regional site parameters, then an active flag, a switch
 * time, an OMC address and spare.
 */
using System.Runtime.InteropServices;

namespace LordaFen
{
	#region Neighbor OMC messages

	[StructLayout(LayoutKind.Sequential, Pack = 1)]
	public struct MainSecondarySiteParams
	{
        public RegionalSiteParams siteParms; // primany-secondry (static)
		public byte active; // dinamic 0-not active, 1 - active
		public uint switchTime;
		public uint omcIp;
		public uint spare;
	};

	#endregion
}
