/*
 * Groups a copy setting, a digital-enable setting and an integer error status for interop.
 */
using System;
using System.Runtime.InteropServices;
namespace VelsaRio
{
	/// <summary>
	/// Fields stay in declaration order, each aligned to at most four bytes.
	/// </summary>
	[StructLayout(LayoutKind.Sequential, Pack=4)]
	public struct tagSPDIF_STATUS
	{
	    public VelsaRio.copyright copy ;
	    public VelsaRio.EnableDigital digital ;
	    public System.Int32 nErrorStatus ;
	}
}
