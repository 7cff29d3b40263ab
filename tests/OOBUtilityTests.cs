/*
 * Tests that installing the product stores the item that OOBUtilitySolution.Solution returns, that
 * the console calls give the task icon and an empty base URL, and that another item type under the
 * product guid raises InvalidCastException.
 */
using System;
using System.Collections;
using Altiris.NS;
using Altiris.NS.ItemManagement;
using Altiris.OOBUtility.Install;
using Xunit;

// The item store is static: each test stores what it reads first.
public class OOBUtilityTests
{
	static readonly Guid Product = new Guid( "85601f39-f4ff-40a5-a054-4c3eff38df9a" );

	static OOBUtilitySolution Install()
	{
		// Loads OOBUtilityInstallSolution.xml from beside the test binary.
		new OOBUtilityInstallSolution().InstallProduct();
		return OOBUtilitySolution.Solution;
	}

	[Fact]
	public void InstallStoresTheSolutionThatSolutionFinds()
	{
		Assert.Equal( Product, Install().Guid );
	}

	[Fact]
	public void ConsoleGetsTheTaskIconAndAnEmptyBaseUrl()
	{
		OOBUtilitySolution solution = Install();
		Assert.Equal( "/Altiris/images/icn20Tasks.gif", solution.GetTreeNodeImage( TreeNodeImage.Open ) );
		Assert.Equal( "", solution.GetBaseUrl( new Hashtable() ) );
	}

	[Fact]
	public void AnotherTypeUnderTheProductGuidIsAnInvalidCast()
	{
		// Save replaces whatever the store held under this guid.
		new Item { Guid = Product }.Save();
		Assert.Throws<InvalidCastException>( () => OOBUtilitySolution.Solution );
	}
}
