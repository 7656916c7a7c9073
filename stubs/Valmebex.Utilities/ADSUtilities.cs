// Stand-in for the outside library Valmebex.Utilities, which is not available here.
// It holds only the member that PrimeLogApplications calls.
using System;

namespace Valmebex.Utilities
{
	/// <summary>
	/// Tells which build variant the host program runs as.
	/// </summary>
	public static class ADSUtilities
	{
		/// <summary>
		/// True for the ADS variant: here, when the environment variable ADS_VERSION is "1".
		/// </summary>
		public static bool IsADSVersion()
		{
			return Environment.GetEnvironmentVariable("ADS_VERSION") == "1";
		}
	}
}
