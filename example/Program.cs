// Does the server's part: installs the product, finds the solution and asks what the console shows.
using System;
using System.Collections;
using Altiris.NS;
using Altiris.OOBUtility.Install;

new OOBUtilityInstallSolution().InstallProduct();
OOBUtilitySolution solution = OOBUtilitySolution.Solution;
Console.WriteLine( "Solution: " + solution.Guid );
Console.WriteLine( "Tree-node image: " + solution.GetTreeNodeImage( TreeNodeImage.Closed ) );
Console.WriteLine( "Base URL: \"" + solution.GetBaseUrl( new Hashtable() ) + "\"" );
