/*
 * Holds fixed Guid identifiers as static read-only fields that the installer classes share.
 */
using System;

namespace Altiris.OOBUtility.Install.Constants
{
	class Guids
	{
		public Guids() {}

		public static readonly Guid Product = new Guid( "85601f39-f4ff-40a5-a054-4c3eff38df9a" );
		/// <summary>
		/// Holds the same value as the Guid attribute on OOBUtilityInstallSolution.
		/// </summary>
		public static readonly Guid ProductInstall = new Guid( "2406B37A-A5B5-4f6d-B8B9-A1699F748C2E" );
		public static readonly Guid MsiProductCode = new Guid( "cbe3f019-3e57-4393-8997-bdd41652860f" );
	}
}
